/*
 * Wraps a factory delegate as an IBuilder. Build invokes it anew on every call without caching, so
 * each call returns whatever the delegate produces.
 */
using System;

namespace Fenmelor.Tests.Builders
{
    public sealed class StandardBuilder<T> : IBuilder<T> 
    {

        private Func<T> BuildingFunction { get; set; }


        public StandardBuilder(Func<T> buildingFunction)
        {
            BuildingFunction = buildingFunction;
        }


        public T Build()
        {
            return BuildingFunction.Invoke();
        }
    }


}
