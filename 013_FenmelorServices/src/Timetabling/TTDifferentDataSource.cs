/*
 * Bundles a second set of timetable services, reachable as the shared CompareHorizon, behind an
 * Active switch. Each service getter throws DataModelError while Active is false, but the setters
 * always work. Callers can therefore wire up the services first and then set Active to true.
 */
using Fenmelor.Model.Timetabling;
using Fenmelor.Model;


namespace Fenmelor.Services.Timetabling
{
  public sealed class TTDifferentDataSource
  {
    private ITTTeacherService _teacherService;

    private ITTClassService _classService;

    private ITTRoomService _roomService;

    private ITTSubjectService _subjectService;

    private ITTLessonService _lessonService;

    private ITTAccountingService _accountingService;


    /// <summary>
    /// Each of the six service properties follows the same pattern: it checks Active on read and
    /// assigns without any check on write.
    /// </summary>
    public ITTTeacherService TeacherService
    {
      get
      {
        ThrowIfInactive();
        return _teacherService;
      }
      set { _teacherService = value; }
    }

    public ITTClassService ClassService
    {
      get
      {
        ThrowIfInactive();
        return _classService;
      }
      set { _classService = value; }
    }

    public ITTRoomService RoomService
    {
      get
      {
        ThrowIfInactive();
        return _roomService;
      }
      set { _roomService = value; }
    }

    public ITTSubjectService SubjectService
    {
      get
      {
        ThrowIfInactive();
        return _subjectService;
      }
      set { _subjectService = value; }
    }

    public ITTLessonService LessonService
    {
      get
      {
        ThrowIfInactive();
        return _lessonService;
      }
      set { _lessonService = value; }
    }

    public ITTAccountingService AccountingService
    {
      get
      {
        ThrowIfInactive();
        return _accountingService;
      }
      set { _accountingService = value; }
    }

    /// <summary>
    /// Starts false, so every service getter throws until this is switched on.
    /// </summary>
    public bool Active { get; set; }


    #region Singleton Implementation

    private static TTDifferentDataSource _compareHorizon;

    /// <summary>
    /// Created on first read; its services stay null until they are assigned.
    /// </summary>
    public static TTDifferentDataSource CompareHorizon
    {
      get
      {
        if (_compareHorizon == null)
        {
          _compareHorizon = new TTDifferentDataSource();
        }
        return _compareHorizon;
      }
    }

    #endregion


    /// <summary>
    /// Shared guard for all the service getters.
    /// </summary>
    private void ThrowIfInactive()
    {
      if (!Active)
      {
        throw new DataModelError("The data source is not active.");
      }
    }
  }
}
