/*
 * Read-only view of one class's absence: the class, its time range, the reason and free text.
 */
using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Model.Administration
{
    /// <summary> Abwesenheit einer Klasse. </summary>
    public interface IClassAbsence : IEntity
    {
        IClass AbsentClass { get; }

        DateTimeRange Time { get; }

        AbsenceReason Reason { get; }

        string Text { get; }
    }
}
