namespace Fenmelor.Forms.UntisGrid
{
    /// <summary>
    /// Base grid for the table used as a source model.
    /// </summary>
    public interface IBaseGrid
    {
        /// <summary>
        /// Informtion about Grid.
        /// </summary>
        GridInfo GridInfo { set; }
    }
}
