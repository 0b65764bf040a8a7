/*
 * A single test builds seven classes, links them into a superclass graph containing a cycle, and
 * checks that resolving class C1 yields exactly one class, C6.
 */
using System.Linq;
using Fenmelor.Model.Administration;
using Fenmelor.Tests.Builders;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests
{
    /// <summary>
    /// Tests resolving of true superclasses.
    /// </summary>
    [TestClass]
    public class SuperClassResolverTests
    {
        [TestMethod]
        [Owner("AB")]
        public void ResolveSuperClassesTest()
        {
            // - - - C1 - C2 - C3 - C4 - C5 - C6 - C7 - -
            // C1 - 0/0  1/1  1/2  0/3  0/4  0/5  0/6
            // C2 - 1/1  0/0  0/1  1/3  0/4  0/5  1/6
            // C3 - 1/2  0/1  0/0  0/3  1/4  1/5  0/6
            // C4 - 0/3  1/3  0/3  0/0  0/4  1/5  1/6
            // C5 - 0/4  0/4  1/4  0/4  0/0  1/5  0/6
            // C6 - 0/5  0/5  1/5  1/5  1/5  0/0  0/6
            // C7 - 0/6  1/6  0/6  1/6  0/6  0/6  0/0

            var class1 = ClassBuilder.WithName(ClassBuilder.WithId(ClassBuilder.BuildClass(), 1), "C1").Build();
            var class2 = ClassBuilder.WithName(ClassBuilder.WithId(ClassBuilder.BuildClass(), 2), "C2").Build();
            var class3 = ClassBuilder.WithName(ClassBuilder.WithId(ClassBuilder.BuildClass(), 3), "C3").Build();
            var class4 = ClassBuilder.WithName(ClassBuilder.WithId(ClassBuilder.BuildClass(), 4), "C4").Build();
            var class5 = ClassBuilder.WithName(ClassBuilder.WithId(ClassBuilder.BuildClass(), 5), "C5").Build();
            var class6 = ClassBuilder.WithName(ClassBuilder.WithId(ClassBuilder.BuildClass(), 6), "C6").Build();
            var class7 = ClassBuilder.WithName(ClassBuilder.WithId(ClassBuilder.BuildClass(), 7), "C7").Build();
            
            // Setup super classes relations.
            class1.SuperClasses.Add(class2);
            // C1's direct superclasses are C2 and C3; the remaining edges give two branches upward
            // from there.
            class1.SuperClasses.Add(class3);
            class2.SuperClasses.Add(class4);
            class3.SuperClasses.Add(class5);
            class3.SuperClasses.Add(class6);
            class4.SuperClasses.Add(class6);
            class4.SuperClasses.Add(class7);
            class5.SuperClasses.Add(class6);
            // This edge closes the cycle C2, C4, C7, C2, so the assertions are reached only if
            // resolution finishes despite it.
            class7.SuperClasses.Add(class2);

            var resolver = new SuperClassResolver();
            var superClasses = resolver.ResolveSuperClasses(class1);
            // Each acyclic path up from C1 (through C2 and C4, through C3, or through C3 and C5)
            // ends at C6, the only ancestor without superclasses of its own, so it is the single
            // expected result although C1 has six ancestors in total.
            Assert.AreEqual(1, superClasses.Count(), "There should be only one true superclass.");
            Assert.AreEqual<IClass>(class6, superClasses.First(), "Wrong superclass.");
        }
    }
}
