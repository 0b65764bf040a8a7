/*
 * Read-only view of a blocked room: which room, its time range, the reason and free text.
 */
using Fenmelor.FrameworkExtensions.Time;

namespace Fenmelor.Model.Administration
{
    /// <summary> Abwesenheit (Sperrung) eines Raumes. </summary>
    public interface IRoomAbsence : IEntity
    {
        IRoom AbsentRoom { get; }

        DateTimeRange Time { get; }

        AbsenceReason Reason { get; }

        string Text { get; }
    }
}
