namespace Fenmelor.Services.Administration
{
    using Fenmelor.FrameworkExtensions.Configuration;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Wraps a visible window's properties.
    /// </summary>
    public sealed class WindowInfo
    {
        /// <summary>
        /// Name of this window.
        /// </summary>
        public string Name { get; set; } = "";

        /// <summary>
        /// Type of this window.
        /// </summary>
        public string Type { get; set; } = "";

        /// <summary>
        /// Top location of the window in pixels.
        /// </summary>
        public int Top { get; set; }

        /// <summary>
        /// Left location of the window in pixels.
        /// </summary>
        public int Left { get; set; }

        /// <summary>
        /// Width of the window in pixels.
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Height of the window in pixels.
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// Parameters that need to be set when opening this window.
        /// </summary>
        public Dictionary<string, string> Parameters { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Type is not compared. Parameters are compared after sorting by key, so their insertion
        /// order does not matter.
        /// </summary>
        public override bool Equals(object obj)
        {
            WindowInfo otherWindowInfo = obj as WindowInfo;

            if (otherWindowInfo == null)
            {
                return false;
            }
            // Name must not be null on this instance or an exception is thrown.
            if (!otherWindowInfo.Name.Equals(Name))
            {
                return false;
            }
            if (!otherWindowInfo.Top.Equals(Top))
            {
                return false;
            }
            if (!otherWindowInfo.Left.Equals(Left))
            {
                return false;
            }
            if (!otherWindowInfo.Width.Equals(Width))
            {
                return false;
            }
            if (!otherWindowInfo.Height.Equals(Height))
            {
                return false;
            }
            if (!otherWindowInfo.Parameters.OrderBy(x => x.Key).SequenceEqual(Parameters.OrderBy(x => x.Key)))
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Parameters contributes only its count, which equal contents share, so equal
            // instances hash alike.
            return (Name.GetHashCode()
                ^ Top.GetHashCode()
                ^ Left.GetHashCode()
                ^ Width.GetHashCode()
                ^ Height.GetHashCode()
                ^ Parameters.Count.GetHashCode());
        }
    }

    /// <summary>
    /// Wraps a WindowArrangement's properties.
    /// </summary>
    public sealed class WindowArrangementInfo
    {
        /// <summary>
        /// Starts with an empty name and an empty set so that Equals and saving do not meet null.
        /// </summary>
        public WindowArrangementInfo()
        {
            Name = "";
            WindowInfos = new HashSet<WindowInfo>();
        }

        /// <summary>
        /// Name of the window arrangement.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Window properties.
        /// </summary>
        public HashSet<WindowInfo> WindowInfos { get; set; }

        public override bool Equals(object obj)
        {
            var otherArrangement = obj as WindowArrangementInfo;

            if (otherArrangement == null)
            {
                return false;
            }
            if (!otherArrangement.Name.Equals(Name))
            {
                return false;
            }
            // Compares the two sets by content, regardless of enumeration order.
            if (!otherArrangement.WindowInfos.SetEquals(WindowInfos))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hashes only Name, which Equals also compares, so equal instances hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }
    }

    /// <summary>
    /// Manages named window arrangements stored in settings.
    /// </summary>
    public interface IWindowService
    {
        /// <summary>
        /// Gets an existing <see cref="WindowArrangementInfo"/> by its name.
        /// </summary>
        /// <param name="name">Name of the requested <see cref="WindowArrangementInfo"/>.</param>
        /// <returns><see cref="Task"/> with the requested <see cref="WindowArrangementInfo"/>.</returns>
        Task<WindowArrangementInfo> GetWindowArrangement(string name);

        /// <summary>
        /// Gets all available <see cref="WindowArrangementInfo"/> names.
        /// </summary>
        /// <returns><see cref="Task"/> with available <see cref="WindowArrangementInfo"/> names.</returns>
        Task<IEnumerable<string>> GetAllWindowArrangements();

        /// <summary>
        /// Saves a <see cref="WindowArrangementInfo"/>.
        /// </summary>
        /// <param name="arrangement"><see cref="WindowArrangementInfo"/> to save. Existing window arrangements with the same <see cref="WindowArrangementInfo.Name"/> property are overwritten.</param>
        Task SaveWindowArrangement(WindowArrangementInfo arrangement);

        /// <summary>
        /// Removes the <see cref="WindowArrangementInfo"/> with the specified name.
        /// </summary>
        /// <param name="name"><see cref="WindowArrangementInfo.Name"/> of the <see cref="WindowArrangementInfo"/> to remove.</param>
        Task RemoveWindowArrangement(string name);
    }
}
