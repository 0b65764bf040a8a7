namespace Fenmelor.Forms.Controls
{
    /// <summary>
    /// Implemented by controls that restyle themselves from the current Pelratro style.
    /// </summary>
    public interface IGpUiElement
    {
        void ApplyCurrentUntisStyle();
    }
}
