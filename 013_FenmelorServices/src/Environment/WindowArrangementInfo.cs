/*
 * Describes a named set of windows, with value equality based on the name and the set of
 * WindowInfo entries, which the HashSet compares using WindowInfo's own Equals and GetHashCode.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Services.Environment
{
    public sealed class WindowArrangementInfo
    {
        public WindowArrangementInfo()
        {
            Name = "";
            WindowInfos = new HashSet<WindowInfo>();
        }

        public string Name { get; set; }
        public HashSet<WindowInfo> WindowInfos { get; set; }

        /// <summary>
        /// Equal when names match and both window sets hold the same windows, in any order.
        /// </summary>
        public override bool Equals(object obj)
        {
            var that = obj as WindowArrangementInfo;

            if (that != null 
                && that.Name.Equals(Name) 
                && WindowInfos.SetEquals(that.WindowInfos))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Hashes only the name, so arrangements that are equal under Equals always share a hash,
        /// and same-named arrangements with different windows simply collide.
        /// </summary>
        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }
    }
}
