using System.Linq;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Tests.Builders
{
    /// <summary>
    ///   Builds <see cref="Class" />
    /// </summary>
    public static class ClassBuilder
    {
        public static IBuilder<Class> BuildClass()
        {
            // Every Build call creates a new Class, so built objects are never shared.
            return new StandardBuilder<Class>(() => new Class());
        }

        /// <summary>
        ///   Sets the key
        /// </summary>
        /// <param name="builder"> </param>
        /// <param name="id"> </param>
        /// <returns> </returns>
        public static IBuilder<Class> WithId(this IBuilder<Class> builder, int id)
        {
            // Each extension wraps the previous builder; the inner Build runs first, so later
            // calls in a chain overwrite earlier values.
            return new StandardBuilder<Class>(() =>
            {
                var result = builder.Build();
                result.RecordId = id;
                return result;
            });
        }

        /// <summary>
        ///   Sets the Name
        /// </summary>
        /// <param name="builder"> </param>
        /// <param name="name"> </param>
        /// <returns> </returns>
        public static IBuilder<Class> WithName(this IBuilder<Class> builder, string name)
        {
            return new StandardBuilder<Class>(() =>
            {
                var result = builder.Build();
                result.Name = name;
                return result;
            });
        }

        /// <summary>
        ///   Sets the SuperClass
        /// </summary>
        /// <param name="builder"> </param>
        /// <param name="name"> </param>
        /// <returns> </returns>
        public static IBuilder<Class> WithSuperClass(this IBuilder<Class> builder, string name)
        {
            return new StandardBuilder<Class>(() =>
            {
                var result = builder.Build();
                // Adds a new parent class that holds only a name on each Build; calling it several
                // times adds several parents.
                result.SuperClasses.Add(new Class {Name = name});
                return result;
            });
        }

        /// <summary>
        ///   Sets the value of <see cref="Class.WebUntisExclude" />.
        /// </summary>
        /// <param name="builder"> </param>
        /// <param name="exclude">True if the class should be excluded from WebUntis import.</param>
        /// <returns> </returns>
        public static IBuilder<Class> WithWebUntisExclude(this IBuilder<Class> builder, bool exclude)
        {
            return new StandardBuilder<Class>(() =>
            {
                var result = builder.Build();
                result.WebUntisExclude = exclude;
                return result;
            });
        }
    }
}
