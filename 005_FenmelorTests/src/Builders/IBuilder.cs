/*
 * Test builders implement this to return a configured T from Build.
 */
namespace Fenmelor.Tests.Builders
{
    public interface IBuilder<T> 
    {
        T Build();
    }

}
