/*
 * Walks SuperClasses upward and returns, without duplicates, the topmost classes reachable from
 * the given class or classes, meaning those with no superclasses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions.Collections.Generic;

namespace Fenmelor.Model.Administration
{
    /// <summary> Hilfsklasse um die Übergeordneten Klassen einer Klasse zu ermitteln. </summary>
    public class SuperClassResolver
    {
        public IEnumerable<IClass> ResolveSuperClasses(IEnumerable<IClass> classes)
            => classes.SelectMany(c=>this.ResolveSuperClasses(c, new HashSet<IClass>())).ToHashSet();

        public IEnumerable<IClass> ResolveSuperClasses(IClass clazz)
            => this.ResolveSuperClasses(clazz, new HashSet<IClass>()).ToHashSet();

        private IEnumerable<IClass> ResolveSuperClasses(IClass clazz, HashSet<IClass> knownClasses)
        {
            knownClasses.Add(clazz);
            if (clazz.SuperClasses.Count()==0)
            {
                return clazz.Yield();
            }

            var list = new List<IClass>();
            // Classes already visited in this walk are skipped, so a diamond yields its shared top
            // class once and a cycle ends. For A over B over A, B's only superclass is already
            // visited, so B contributes nothing.
            foreach (var sc in clazz.SuperClasses.Where(c => !knownClasses.Contains(c)))
            {
                list.AddRange(ResolveSuperClasses(sc, knownClasses));
            }
            return list;
        }
    }
}
