using System.Drawing;


namespace Fenmelor.Model.Administration
{
    /// <summary> Ein "Element" im Verwaltungs-Programm ist sowas wie eine Klasse, ein Fach, ein Lehrer, ein 
    /// Schüler oder eine Gruppe. Elemente enthalten einen technischen und einen lesbaren Namen. 
    /// Elemente enthalten auch eine Vorder- und eine Hintergrund-Farbe. 
    /// Außerdem ist eine Sortierschlüssel enthalten.
    /// </summary>
    [CppExport.Class(true, true, false, false, false, false, false)]
    public interface IElement : IEntity
    {
        /// <summary>
        /// Name serves as the equality key in the shown implementations, so it must be set before
        /// elements are compared or hashed.
        /// </summary>
        string Name { get; }

        string LongName { get; }

        Color? BackColor { get; }

        Color? ForeColor { get; }

        int SortKey { get; }

        bool Printable { get; }

        bool Marked { get; }

    }
}
