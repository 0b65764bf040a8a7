/*
 * Records one window's name, type, position, size and string parameters, with value equality so it
 * can be kept in a HashSet and compared between arrangements.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Services.Environment
{
    public sealed class WindowInfo
    {
        public string Name { get; set; } = "";
        public string Type { get; set; } = "";
        public int Top { get; set; }
        public int Left { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Dictionary<string, string> Parameters { get; set; } = new Dictionary<string, string>();

        public override bool Equals(object obj)
        {
            var that = obj as WindowInfo;

            if (that != null && that.Name.Equals(Name))
            {
                if (that.Top.Equals(Top))
                {
                    if (that.Left.Equals(Left))
                    {
                        if (that.Width.Equals(Width))
                        {
                            if (that.Height.Equals(Height))
                            {
                                // Sorting both dictionaries by key makes the check independent of
                                // insertion order: {b:2, a:1} equals {a:1, b:2}, but a differing
                                // value or an extra key fails.
                                if (that.Parameters.OrderBy(x => x.Key).SequenceEqual(Parameters.OrderBy(x => x.Key)))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Uses only fields that Equals also checks, plus the parameter count rather than the
            // contents, so equal windows always hash alike.
            return Name.GetHashCode() ^ Top.GetHashCode() ^ Left.GetHashCode() ^ Width.GetHashCode() ^ Height.GetHashCode() ^ Parameters.Count.GetHashCode();
        }
    }
}
