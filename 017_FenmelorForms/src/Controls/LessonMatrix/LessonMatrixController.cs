using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CppExport;
using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Forms.Controls;
using Fenmelor.Forms.Controls.ComboBox;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;
using Fenmelor.Services.Timetabling;
using Fenmelor.Util.Tracing;
using NotificationCenter = Fenmelor.Notification.NotificationCenter;

namespace Fenmelor.Forms.Controls.LessonMatrix;

[CppExport.Class(true, false, true, false, false, false, false)]
public class LessonMatrixController : IDisposable
{
    /// <summary>
    /// Name of the custom notification that NotifiySettingsChanged posts, with the current Settings
    /// object as its data; receivers can match on this constant.
    /// </summary>
    public const string CUSTOM_NOTIFICATION_SETTINGS_CHANGED = "CUSTOM_NOTIFICATION_SETTINGS_CHANGED";

    #region Die verschiedenen Variablen

    /// <summary>
    /// Gate for every Notify method and for NotifiySettingsChanged: while it is false they post
    /// nothing and raise nothing. SuspendNotifications and ResumeNotifications toggle it around
    /// rebuilds and view synchronisation, so work caused by another sender's change is not posted
    /// back to the notification center as a new selection.
    /// </summary>
    protected bool CanNotify { get; set; }

    /// <summary>
    /// When true, GetLessonList, LessonMatchesClass and the row and column match caches answer from
    /// the maps filled by BuildTemporaryLessonMaps; when false they query the lesson service
    /// directly, and the next BuildTemporaryLessonMaps call refills the maps. Changes to settings,
    /// elements or lessons set it back to false.
    /// </summary>
    private bool LessonMapsValid
    {
        get;
        set;
    }

    /// <summary>
    /// Same role for SubjectSubjectGroupMap and for the subject and subject-group branches of
    /// GetLessonList; BuildTemporarySubjectMaps sets it, and element or lesson changes clear it
    /// together with LessonMapsValid.
    /// </summary>
    private bool SubjectMapsValid
    {
        get;
        set;
    }

    public ILessonMatrixView View { get; set; }
    public bool ExpressMode { get; set; }
    public bool ShowYearlyPeriods { get; set; }

    /// <summary>
    /// Full element lists per type as last loaded by UpdateElements or SetElements; the view
    /// receives the same arrays through SetFormElements, and the visible row and column lists are
    /// later drawn from the view's form elements.
    /// </summary>
    public IElement[] Classes { get; set; }
    public IElement[] Teachers { get; set; }
    public IElement[] Subjects { get; set; }

    private ITTTeacherService TeacherService { get; set; }
    private ITTClassService ClassService { get; set; }
    private ITTSubjectService SubjectService { get; set; }
    private ITTRoomService RoomService { get; set; }
    private ITTLessonService LectureService { get; set; }
    private ITTAccountingService AccountingService { get; set; }
    private ITTDepartmentService DepartmentService { get; set; }

    /// <summary>
    /// Element-name-to-visibility maps per type, replaced with copies by SetElementVisibilities;
    /// the layout in SetupRows and SetupColumns reads visibilities from the view, not from these
    /// dictionaries.
    /// </summary>
    public Dictionary<string, bool> TeacherVisibilities { get; set; }
    public Dictionary<string, bool> ClassesVisibilities { get; set; }
    public Dictionary<string, bool> SubjectsVisibilities { get; set; }

    /// <summary>
    /// Element type shown along the columns (horizontal) and the rows (vertical); each is changed
    /// only from the first element handed to SetLessonMatrixHorizontal or SetLessonMatrixVertical,
    /// and together they choose the cell type in GetCellType.
    /// </summary>
    public LessonMatrixDataType HorizontalType { get; private set; }
    public LessonMatrixDataType VerticalType { get; private set; }

    private LessonMatrixSettings _Settings;
    public LessonMatrixSettings Settings => _Settings;

    /// <summary>
    /// Set by StartCompareMode and cleared by EndCompareMode; while true, odd grid rows are
    /// comparison rows and row-to-element conversion halves the row offset.
    /// </summary>
    protected bool _CompareMode = false;

    public bool CompareMode => _CompareMode;
    public LessonMatrixCompareInfo CompareInfo { get; set; }
    public LessonMatrixCompareSettings CompareSettings { get; set; }

    /// <summary>
    /// The Visible lists map grid indices to elements for the layout on screen. SetupRows and
    /// SetupColumns fill the New lists first, and Populate copies them over only after both are
    /// done, so the filters can still read the cells of the previous layout through GetRowIndex and
    /// GetColumnIndex.
    /// </summary>
    public List<IElement> VisibleRowElements { get; set; }
    public List<IElement> VisibleColumnElements { get; set; }
    public List<IElement> NewVisibleRowElements { get; set; }
    public List<IElement> NewVisibleColumnElements { get; set; }

    /// <summary>
    /// First grid row holding element data; GetSumRowColInfo reads the sum row at StartRow - 1.
    /// ConvertRow2ElementIndex and GetRowIndex use a literal 2 that has to stay equal to this
    /// value.
    /// </summary>
    public int StartRow => 2;

    /// <summary>
    /// First grid column holding element data; column StartCol - 1 (column 1) carries the row sums,
    /// which HasCellDifferences recognises by Col == 1. ConvertColumn2ElementIndex and
    /// GetColumnIndex use a literal 2 matching this value.
    /// </summary>
    public int StartCol => 2;

    public DateTime SchoolBeginDate { get; set; }
    public DateTime SchoolEndDate { get; set; }
    public string DateFormat { get; set; }

    /// <summary>
    /// Subscriptions opened in the constructor; until Dispose releases them, every posted
    /// scheduling-unit or element notification reaches OnEntityChanged.
    /// </summary>
    protected System.IDisposable _SubscriptionLesson;
    protected System.IDisposable _SubscriptionElement;

    /// <summary>
    /// Active lessons per class name. Keys are element names, so two classes with the same Name
    /// share one set. Filled only by BuildTemporaryLessonMaps and read only while LessonMapsValid
    /// is true.
    /// </summary>
    private readonly Dictionary<string, HashSet<ITTLesson>> ClassLessonMap =
        new Dictionary<string, HashSet<ITTLesson>>();

    /// <summary>
    /// Active lessons per department name, taken from the lesson's scheduling unit rather than from
    /// its classes; used when grouping by ABTEILUNGEN.
    /// </summary>
    private readonly Dictionary<string, HashSet<ITTLesson>> DepartmentLessonMap =
        new Dictionary<string, HashSet<ITTLesson>>();

    /// <summary>
    /// Active lessons per lesson-table name of any class of the lesson; a lesson whose classes have
    /// two tables appears in both sets. Used when grouping by STUNDENTAFELN.
    /// </summary>
    private readonly Dictionary<string, HashSet<ITTLesson>> LessonTablesLessonMap =
        new Dictionary<string, HashSet<ITTLesson>>();

    /// <summary>
    /// Active lessons per teacher name; a lesson without a teacher appears in no set, so teacher
    /// lookups never return it from the map.
    /// </summary>
    private readonly Dictionary<string, HashSet<ITTLesson>> TeacherLessonMap =
        new Dictionary<string, HashSet<ITTLesson>>();

    /// <summary>
    /// Active lessons per subject name; lessons without a subject are left out.
    /// </summary>
    private readonly Dictionary<string, HashSet<ITTLesson>> SubjectLessonsMap =
        new Dictionary<string, HashSet<ITTLesson>>();

    /// <summary>
    /// Active lessons per subject-group name, one entry for every group containing the lesson's
    /// subject. It is built together with the lesson maps but read by GetLessonList under
    /// SubjectMapsValid.
    /// </summary>
    private readonly Dictionary<string, HashSet<ITTLesson>> SubjectGroupLessonsMap =
        new Dictionary<string, HashSet<ITTLesson>>();

    /// <summary>
    /// Scheduling-unit id to the department name recorded for the first of its lessons seen while
    /// building the maps; LessonMatchesClass reads it under department grouping.
    /// </summary>
    private readonly Dictionary<int, string> LessonDepartmentNameMap = new Dictionary<int, string>();

    /// <summary>
    /// Cached LessonMatchesElement result per pair of lesson id and grid row;
    /// SetLessonMatrixVertical and BuildTemporaryLessonMaps clear it, because a grid row then
    /// stands for another element.
    /// </summary>
    private readonly Dictionary<Tuple<uint, int>, bool> LessonMatchesElementInRow =
        new Dictionary<Tuple<uint, int>, bool>();

    /// <summary>
    /// Column counterpart of LessonMatchesElementInRow, keyed by lesson id and grid column and
    /// cleared by SetLessonMatrixHorizontal and BuildTemporaryLessonMaps.
    /// </summary>
    private readonly Dictionary<Tuple<uint, int>, bool> LessonMatchesElementInCol =
        new Dictionary<Tuple<uint, int>, bool>();

    /// <summary>
    /// Subject name to every subject group listing that subject, possibly an empty set; built by
    /// BuildTemporarySubjectMaps and read by GetSubjectGroupsBySubject while SubjectMapsValid is
    /// true.
    /// </summary>
    private Dictionary<string, HashSet<ITTSubjectGroup>> SubjectSubjectGroupMap =
        new Dictionary<string, HashSet<ITTSubjectGroup>>();
    #endregion

    /// <summary>
    /// The services stay null until Init, so nothing that queries them may run before Init;
    /// Settings start as a fresh object with Zellen set to WST_ANZEIGEN and are replaced by
    /// ApplySettings.
    /// </summary>
    public LessonMatrixController(ILessonMatrixView view)
    {
        View = view;
        ExpressMode = false;
        ShowYearlyPeriods = false;

        SubjectsVisibilities = new Dictionary<string, bool>();
        TeacherVisibilities = new Dictionary<string, bool>();
        ClassesVisibilities = new Dictionary<string, bool>();

        HorizontalType = LessonMatrixDataType.Undefined;
        VerticalType = LessonMatrixDataType.Undefined;

        _Settings = new LessonMatrixSettings();
        _Settings.Zellen = LessonMatrixSettings.ZellenEnum.WST_ANZEIGEN;

        _CompareMode = false;

        VisibleRowElements = new List<IElement>();
        VisibleColumnElements = new List<IElement>();

        CanNotify = true;

        // Notifications
        _SubscriptionLesson = NotificationCenter.Instance.EntityNotifications.WithType(typeof(ITTSchedulingUnit))
            .Subscribe(x => { OnEntityChanged(x); });
        // Both subscriptions feed OnEntityChanged, one filtered to scheduling units and one to
        // elements, so every later Dispose must release both.
        _SubscriptionElement = NotificationCenter.Instance.EntityNotifications.WithType(typeof(IElement)).Subscribe(x =>
        {
            OnEntityChanged(x);
        });

        // Both maps start invalid, so the first Populate builds them before any cell is created.
        LessonMapsValid = false;
        SubjectMapsValid = false;
    }

    #region Statische Hilfsmethoden

    /// <summary>
    /// Value of one lesson counted for its own teacher, in the unit fixed by
    /// LessonMatrixSettings.UnitForValues and with NurAktuelleWoche passed through; needs Init
    /// first, because AccountingService is set there.
    /// </summary>
    public IValue GetLessonValue(ITTLesson coupling)
    {
        return AccountingService.GetLessonValueForTeacher(coupling, coupling.Teacher,
            LessonMatrixSettings.UnitForValues, Settings.NurAktuelleWoche);
    }

    /// <summary>
    /// Tests interfaces in the order class, teacher, subject. Null or any other element gives
    /// Undefined, which SetLessonMatrixHorizontal and SetLessonMatrixVertical treat as keeping the
    /// previous type.
    /// </summary>
    public static LessonMatrixDataType GetEntityType(IElement e)
    {
        if (e is ITTClass)
        {
            return LessonMatrixDataType.Classes;
        }

        if (e is ITTTeacher)
        {
            return LessonMatrixDataType.Teachers;
        }

        if (e is ITTSubject)
        {
            return LessonMatrixDataType.Subjects;
        }

        return LessonMatrixDataType.Undefined;
    }

    /// <summary>
    /// Counterpart of GetElementLegacyCode: "K", "L" and "F" give the class, teacher and subject
    /// interfaces; any other code, null included, gives typeof(object).
    /// </summary>
    public static Type GetTypeForLegacyCode(string Code)
    {
        if (Code == "K")
        {
            return typeof(ITTClass);
        }

        if (Code == "L")
        {
            return typeof(ITTTeacher);
        }

        if (Code == "F")
        {
            return typeof(ITTSubject);
        }

        return typeof(object);
    }

    /// <summary>
    /// Joins class names by handing a list to the IEnumerable&lt;ITTClass&gt; overload.
    /// </summary>
    public static string ElementListToString(ITTClass[] array)
    {
        return ElementListToString(array.ToList());
    }

    /// <summary>
    /// The separator goes in before every name but the first, so teachers A, B and C give "A, B,
    /// C"; a null sequence gives an empty string and an empty sequence too.
    /// </summary>
    public static string ElementListToString(IEnumerable<ITTTeacher> array)
    {
        if (array == null)
        {
            return "";
        }

        bool separatorNeeded = false;
        StringBuilder builder = new StringBuilder();
        foreach (IElement element in array)
        {
            if (separatorNeeded)
            {
                builder.Append(", ");
            }

            builder.Append(element.Name);
            separatorNeeded = true;
        }

        return builder.ToString();
    }

    public static string ElementListToString(ITTTeacher[] array)
    {
        return ElementListToString(array.ToList());
    }

    /// <summary>
    /// Same joining for classes; unlike the teacher overload there is no null check, so a null
    /// sequence throws when foreach starts.
    /// </summary>
    public static string ElementListToString(IEnumerable<ITTClass> array)
    {
        bool separatorNeeded = false;
        StringBuilder builder = new StringBuilder();
        foreach (IElement element in array)
        {
            if (separatorNeeded)
            {
                builder.Append(", ");
            }

            builder.Append(element.Name);
            separatorNeeded = true;
        }

        return builder.ToString();
    }

    /// <summary>
    /// Tests the runtime type with IsAssignableFrom in the order class, teacher, subject and
    /// returns a space for anything else; the element must not be null, since GetType is called on
    /// it.
    /// </summary>
    public static char GetElementLegacyCode(IElement element)
    {
        if (typeof(ITTClass).IsAssignableFrom(element.GetType()))
        {
            return 'K';
        }

        if (typeof(ITTTeacher).IsAssignableFrom(element.GetType()))
        {
            return 'L';
        }

        if (typeof(ITTSubject).IsAssignableFrom(element.GetType()))
        {
            return 'F';
        }

        return ' ';
    }

    /// <summary>
    /// Takes the home room when bHomeRoom is set, else the subject room. The separator is written
    /// even when a requirement has no room of the requested kind, so three requirements with only
    /// the middle one lacking a room give "A, , C".
    /// </summary>
    public static string RoomRequirementListToString(IEnumerable<ITTRoomRequirement> array, bool bHomeRoom)
    {
        bool separatorNeeded = false;
        StringBuilder builder = new StringBuilder();
        foreach (ITTRoomRequirement requirement in array)
        {
            if (separatorNeeded)
            {
                builder.Append(", ");
            }

            if (bHomeRoom && requirement.HomeRoom != null)
            {
                builder.Append(((IElement)requirement.HomeRoom).Name);
            }
            else if (!bHomeRoom && requirement.SubjectRoom != null)
            {
                builder.Append(((IElement)requirement.SubjectRoom).Name);
            }

            separatorNeeded = true;
        }

        return builder.ToString();
    }

    #endregion

    #region Dispose

    /// <summary>
    /// Releases both notification subscriptions; afterwards no notification reaches
    /// OnEntityChanged.
    /// </summary>
    public void Dispose()
    {
        _SubscriptionLesson.Dispose();
        _SubscriptionElement.Dispose();
    }

    #endregion

    #region Event declaration

    /// <summary>
    /// The only event whose handler returns a value, the created scheduling unit, which
    /// ShowNewLessonDialog uses to refresh and select it. With several handlers the multicast call
    /// returns the last handler's result; with none, the ?. call yields null.
    /// </summary>
    public delegate ITTSchedulingUnit LessonCreatedEventHandler(object sender, LessonCreatedEventArgs e);
    public event LessonCreatedEventHandler LessonCreated;

    public delegate void LessonChangedEventHandler(object sender, LessonChangedEventArgs e);
    public event LessonChangedEventHandler LessonChanged;

    public delegate void SchedulingUnitSelectedEventHandler(object sender, SchedulingUnitSelectedEventArgs e);
    public event SchedulingUnitSelectedEventHandler SchedulingUnitSelected;

    public delegate void CouplingLineCreatedEventHandler(object sender, CouplingLineCreatedEventArgs e);
    public event CouplingLineCreatedEventHandler CouplingLineCreated;

    public delegate void CouplingLineDeletedEventHandler(object sender, CouplingLineDeletedEventArgs e);
    public event CouplingLineDeletedEventHandler CouplingLineDeleted;

    public delegate void CouplingLineChangedEventHandler(object sender, CouplingLineChangedEventArgs e);
    public event CouplingLineChangedEventHandler CouplingLineChanged;

    public delegate void ProposalRequestedEventHandler(object sender, ProposalRequestedEventArgs e);
    public event ProposalRequestedEventHandler ProposalRequested;

    public delegate void ContextMenuClickedEventHandler(object sender, ContextMenuClickedEventArgs e);
    public event ContextMenuClickedEventHandler ContextMenuClicked;

    public delegate void RequestComboBoxItemProviderEventHandler(object sender, RequestComboBoxItemProviderEventArgs e);
    public event RequestComboBoxItemProviderEventHandler RequestComboBoxItemProvider;

    /// <summary>
    /// Notifications this instance posted itself are skipped. For scheduling units both map flags
    /// are cleared first, so the rebuild reads fresh lessons; a deletion rebuilds everything
    /// through Refresh. Element notifications cause a full Refresh only for Deleted and Altered, so
    /// new elements appear only after a later refresh. Notifications stay suspended during the
    /// rebuild, so selections made by the view while refreshing are not posted.
    /// </summary>
    private void OnEntityChanged(EntityNotification notification)
    {
        // inhibit reaction on own notification
        if (notification.Sender == this)
        {
            return;
        }

        if (notification.Entity is ITTSchedulingUnit)
        {
            this.LessonMapsValid = false;
            this.SubjectMapsValid = false;
            SuspendNotifications();
            if (notification.Action == CausingAction.Deleted)
            {
                Refresh();
            }
            else
            {
                // The grid cells are only recalculated for changes and new units; other actions
                // only refresh the lesson grid and focus.
                UpdateMatrix(notification.Entities.Cast<ITTSchedulingUnit>(),
                    notification.Action == CausingAction.Altered || notification.Action == CausingAction.New);
            }
            ResumeNotifications();
        }

        if (notification.Entity is IElement)
        {
            if (notification.Action == CausingAction.Deleted || notification.Action == CausingAction.Altered)
            {
                this.LessonMapsValid = false;
                this.SubjectMapsValid = false;
                SuspendNotifications();
                Refresh();
                ResumeNotifications();
            }
        }
    }

    public void NotifyLessonSelected(ITTLesson lesson)
    {
        NotifyLessonsSelected(new List<ITTLesson>() { lesson });
    }

    /// <summary>
    /// Posts one Selected notification for the whole set with this controller as sender, which this
    /// instance's OnEntityChanged then ignores; an empty set or suspended notifications post
    /// nothing.
    /// </summary>
    public void NotifyLessonsSelected(IEnumerable<ITTLesson> lessons)
    {
        if (!CanNotify || !lessons.Any())
        {
            return;
        }

        NotificationCenter.Instance.EntityNotifications.Post(lessons, CausingAction.Selected, this);
    }

    /// <summary>
    /// Raises SchedulingUnitSelected for the one unit before posting it through
    /// NotifySchedulingUnitsSelected, so local handlers run before other listeners hear of it; a
    /// null unit does neither.
    /// </summary>
    public void NotifySchedulingUnitSelected(ITTSchedulingUnit unit)
    {
        if (!CanNotify || unit == null)
        {
            return;
        }

        SchedulingUnitSelected?.Invoke(this /* sender */, new SchedulingUnitSelectedEventArgs(unit));

        NotifySchedulingUnitsSelected(new List<ITTSchedulingUnit> { unit });
    }

    public void NotifySchedulingUnitsSelected(IEnumerable<ITTSchedulingUnit> units)
    {
        if (!CanNotify || !units.Any())
        {
            return;
        }

        NotificationCenter.Instance.EntityNotifications.Post(units, CausingAction.Selected, this);
    }

    /// <summary>
    /// The element is cast with as, so an element that does not implement IEntity is posted as
    /// null.
    /// </summary>
    public void NotifyElementSelected(IElement element)
    {
        if (!CanNotify || element == null)
        {
            return;
        }

        NotificationCenter.Instance.EntityNotifications.Post(element as IEntity, CausingAction.Selected, this);
    }

    /// <summary>
    /// Posts any action, not only selections, for a single unit; used after the dialog created or
    /// altered a unit.
    /// </summary>
    public void NotifySchedulingUnit(ITTSchedulingUnit unit, CausingAction action)
    {
        if (!CanNotify)
        {
            return;
        }

        NotificationCenter.Instance.EntityNotifications.Post(unit, action, this);
    }

    #endregion

    #region User Request Methods

    /// <summary>
    /// The class, teacher and subject come from whichever axes hold those types, so the type shown
    /// on neither axis stays null. With teachers as rows and classes as columns, Subject is null
    /// while Classes and Teachers each hold one element; the host must cope with such nulls.
    /// </summary>
    public void RequestCreateLessonCurrentCell(decimal Periods, PeriodDistributionType periodDistributionType)
    {
        var row = View.CurrentRow;
        var col = View.CurrentCol;
        var lessonArgs = new LessonCreatedEventArgs
        {
            Classes = new[] { GetClassOfCell(row, col) },
            Teachers = new[] { GetTeacherOfCell(row, col) },
            Subject = GetSubjectOfCell(row, col),
            Stunden = Periods,
            Type = periodDistributionType
        };

        if (LessonCreated != null)
        {
            LessonCreated.Invoke(this /* sender */, lessonArgs);
        }
    }

    /// <summary>
    /// Order matters: the host changes the data through LessonChanged, then the lesson maps are
    /// invalidated and the cells containing the unit recalculated. The lesson grid refresh is
    /// posted through a new WindowsFormsSynchronizationContext, which replaces the thread's current
    /// one, so it runs from the message loop after this call returns; the unit is then selected and
    /// posted.
    /// </summary>
    public void RequestChangeLesson(ITTSchedulingUnit unit, decimal periods)
    {
        var args = new LessonChangedEventArgs
        {
            Unr = unit.Id,
            Stunden = periods
        };

        LessonChanged?.Invoke(this /* sender */, args);

        var ctx = new WindowsFormsSynchronizationContext();
        SynchronizationContext.SetSynchronizationContext(ctx);

        LessonMapsValid = false;

        UpdateMatrixGrid(new List<ITTSchedulingUnit>() { unit });

        ctx.Post((_) =>
        {
            PopulateLessonGrid(unit);
        }, null);

        NotifySchedulingUnitSelected(unit);
    }

    /// <summary>
    /// Marks Settings as modified and posts the settings-changed custom notification as Altered;
    /// while notifications are suspended it returns before even setting Modified.
    /// </summary>
    public void NotifiySettingsChanged()
    {
        if (!CanNotify)
        {
            return;
        }

        Settings.Modified = true;

        var tNotification = new CustomNotification()
        {
            Name = CUSTOM_NOTIFICATION_SETTINGS_CHANGED,
            Action = CausingAction.Altered,
            Data = Settings
        };

        NotificationCenter.Instance.CustomNotifications.Post(tNotification);
    }

    public void SuspendNotifications()
    {
        CanNotify = false;
    }

    public void ResumeNotifications()
    {
        CanNotify = true;
    }

    /// <summary>
    ///     Fragt den Lehrer aus der Tabelle für den Vorschlag an.
    /// </summary>
    public void RequestTeacherProposal()
    {
        if (ContextMenuClicked == null)
        {
            return;
        }

        var unit = View.GetSelectedCoupling();
        if (unit == null)
        {
            return;
        }

        var args = new ContextMenuClickedEventArgs(ContextMenuClickedEventArgs.ContextMenuClicked.TeacherProposal);
        args.Teacher = unit.Teacher;

        ContextMenuClicked.Invoke(this /* sender */, args);
    }

    /// <summary>
    ///     Fordert eine Information zu einem Lehrer für seinen Unterricht.
    /// </summary>
    /// <param name="coupling"></param>
    public void RequestProposal(ITTLesson coupling)
    {
        if (ProposalRequested != null && coupling != null)
        {
            ProposalRequested.Invoke(this /* sender */, new ProposalRequestedEventArgs(coupling));
        }
    }

    /// <summary>
    /// The lesson currently selected in the view becomes the base of the new coupling line; ColInfo
    /// and the new text say which column the user filled in.
    /// </summary>
    public void RequestCreateCouplingLine(CouplingGridInfo.ColumnEnum ColInfo, string strNewValue, ITTSubject subject,
        ITTTeacher teacher)
    {
        CouplingLineCreatedEventArgs e = new CouplingLineCreatedEventArgs(View.GetSelectedLesson());
        e.Info = ColInfo;
        e.NewValue = strNewValue;
        e.Subject = subject;
        e.Teacher = teacher;

        if (CouplingLineCreated != null)
        {
            CouplingLineCreated.Invoke(this /* sender */, e);
        }
    }

    /// <summary>
    /// The host receives all couplings in one event, so it can delete them together.
    /// </summary>
    public void RequestDeleteCouplingLines(IEnumerable<ITTLesson> couplings)
    {
        if (CouplingLineDeleted != null)
        {
            CouplingLineDeleted.Invoke(this /* sender */, new CouplingLineDeletedEventArgs(couplings));
        }
    }

    /// <summary>
    /// RowIndex tells the host which position in a batch this change has; a single change uses 0.
    /// </summary>
    public void RequestChangeCouplingLine(CouplingGridInfo.ColumnEnum ColInfo, string strNewValue, ITTLesson coupling,
        int rowIndex = 0)
    {
        CouplingLineChangedEventArgs e = new CouplingLineChangedEventArgs(coupling);
        e.Info = ColInfo;
        e.RowIndex = rowIndex;
        e.NewValue = strNewValue;

        if (CouplingLineChanged != null)
        {
            CouplingLineChanged.Invoke(this /* sender */, e);
        }
    }

    /// <summary>
    /// A null text stops before any event is raised. Every coupling gets its position as RowIndex,
    /// so three couplings raise three CouplingLineChanged events with indices 0, 1 and 2.
    /// </summary>
    public void RequestChangeCouplingLines(CouplingGridInfo.ColumnEnum ColInfo, string strNewValue,
        IEnumerable<ITTLesson> couplings)
    {
        if (strNewValue == null)
        {
            return;
        }

        var i = 0;
        foreach (var coupling in couplings)
        {
            RequestChangeCouplingLine(ColInfo, strNewValue, coupling, i++);
        }
    }

    #endregion

    #region 2 Initialisierung

    /// <summary>
    ///     Initialisiert den Controller.
    /// </summary>
    /// <param name="services"></param>
    public void Init(LessonMatrixSettings settings, LessonMatrixServiceParameters services)
    {
        TeacherService = services.TeacherService;
        RoomService = services.RoomService;
        ClassService = services.ClassService;
        SubjectService = services.SubjectService;
        LectureService = services.LectureService;
        AccountingService = services.AccountingService;
        DepartmentService = services.DepartmentService;

        View.Init();

        UpdateElements();

        var teacherItemProvider = new TeacherItemProvider();
        teacherItemProvider.SetTeachers(Teachers.Cast<ITTTeacher>());
        var classItemProvider = new ClassItemProvider();
        classItemProvider.SetClasses(Classes.Cast<ITTClass>());
        var subjectItemProvider = new SubjectItemProvider();
        subjectItemProvider.SetSubjects(Subjects.Cast<ITTSubject>());

        var columnEditor = ComboBoxItemProvider.Aggregate(classItemProvider, teacherItemProvider, subjectItemProvider);

        View.AddItemsToComboBox(columnEditor);

        ApplySettings(settings);
    }

    public void Populate()
    {
        // The wait cursor and the suspended editors are restored only at the very end; the early
        // return for a disposed view leaves them as set.
        View.SetWaitCursor();
        View.SuspendEditors();

        // Both setups fill the New lists and read cells through the old Visible lists, which are
        // swapped in only on the next two lines, so row and column filters judge the layout last
        // drawn.
        SetupColumns(Settings.SpaltenArt);
        SetupRows(Settings.ZeilenArt);

        VisibleColumnElements = NewVisibleColumnElements;
        VisibleRowElements = NewVisibleRowElements;

        // build subject maps before generating header and grid cells.
        // so we don't have to build them twice if we can't calculate the value immediately..
        BuildTemporarySubjectMaps();

        // Writing the headers also clears the row and column match caches and fixes HorizontalType
        // and VerticalType, which GetCellType and the lesson maps depend on, so it must come
        // before building maps and cells.
        SetLessonMatrixHorizontal(VisibleColumnElements);
        SetLessonMatrixVertical(VisibleRowElements);

        System.Diagnostics.Stopwatch messreihe7 =
            Tracer.TraceScopeEnter<LessonMatrixController>(this, "Profiling CreateCellData...");

        BuildTemporaryLessonMaps();

        var cellData = CreateCellData();

        Tracer.TraceScopeLeave<LessonMatrixController>(this, messreihe7);

        // If the view was disposed while the cells were computed, the data is dropped and nothing
        // is drawn.
        if (View.IsDisposed)
        {
            return;
        }

        View.SuspendDrawing();

        System.Diagnostics.Stopwatch mr7 =
            Tracer.TraceScopeEnter<LessonMatrixController>(this, "Profiling PopulateCellData...");
        PopulateCellData(cellData);
        Tracer.TraceScopeLeave<LessonMatrixController>(this, mr7);

        mr7 = Tracer.TraceScopeEnter<LessonMatrixController>(this, "Profiling PopulateLessonGrid...");
        PopulateLessonGrid();
        Tracer.TraceScopeLeave<LessonMatrixController>(this, mr7);

        mr7 = Tracer.TraceScopeEnter<LessonMatrixController>(this, "Profiling AfterPopulate...");
        // AfterPopulate runs before the sums because it hides grouped duplicate rows and columns
        // and, in compare mode, those without differences; the period sums skip hidden rows and
        // columns, so they count only what stays visible.
        AfterPopulate();
        Tracer.TraceScopeLeave<LessonMatrixController>(this, mr7);

        mr7 = Tracer.TraceScopeEnter<LessonMatrixController>(this, "Profiling CalculateSumCol...");
        CalculateSumCol();
        Tracer.TraceScopeLeave<LessonMatrixController>(this, mr7);

        mr7 = Tracer.TraceScopeEnter<LessonMatrixController>(this, "Profiling CalculateSumRow...");
        CalculateSumRow();
        Tracer.TraceScopeLeave<LessonMatrixController>(this, mr7);

        View.SetMatrixColumnWidth(Settings.GridColumnWidth);

        View.ResumeDrawing();
        View.ResumeEditors();

        View.RestoreCursor();
    }

    /// <summary>
    /// Turns a flat row-major list back into grid positions. With View.Cols = 5 there are 3 data
    /// columns, so index 5 maps to row 5 / 3 + 2 = 3 and column 5 % 3 + 2 = 4. In compare mode
    /// comparison cells are drawn by PopulateCompareCell whatever their data; other null entries
    /// are skipped.
    /// </summary>
    public void PopulateCellData(List<LessonMatrixCellData> cellData)
    {
        if (View.IsDisposed)
        {
            return;
        }

        var dataCols = View.Cols - StartCol;
        var dataRows = View.Rows - StartRow;
        cellData.ForEach((data, i) =>
        {
            var row = (i / dataCols) + StartRow;
            var col = (i % dataCols) + StartCol;

            if (CompareMode && IsCompareCell(row, col))
            {
                View.PopulateCompareCell(row, col);
                return;
            }

            if (data != null)
            {
                View.PopulateCellData(row, col, data);
            }
        });
    }

    /// <summary>
    /// Uses the cell type derived from the current axes, so the headers must already be set.
    /// </summary>
    public List<LessonMatrixCellData> CreateCellData()
    {
        return CreateCellData(GetCellType());
    }

    /// <summary>
    /// Fills a row-major array. With View.Cols = 5 (3 data columns), the cell at row 3, column 4
    /// lands at index (4 - 2) + 3 * (3 - 2) = 5, the same index PopulateCellData decodes back.
    /// </summary>
    public List<LessonMatrixCellData> CreateCellData(LessonMatrixDataType type)
    {
        if (CompareMode)
        {
            return CreateCellDataCompare(type);
        }

        var combinations =
            from row in Enumerable.Range(StartRow, View.Rows - StartRow)
            from col in Enumerable.Range(StartCol, View.Cols - StartCol)
            select new Tuple<int, int>(row, col);

        var cellData = new LessonMatrixCellData[combinations.Count()];
        var dataCols = View.Cols - StartCol;
        foreach (var tuple in combinations)
        {
            LessonMatrixCellData data = CreateCellData(tuple.Item1, tuple.Item2, type);
            var index = (tuple.Item2 - StartCol) + dataCols * (tuple.Item1 - StartRow);
            cellData[index] = data;
        }

        return cellData.ToList();
    }

    /// <summary>
    /// Keeps the same row-major order as the normal path but stores null at every comparison row
    /// (odd grid rows), so the index arithmetic in PopulateCellData still lines up.
    /// </summary>
    public List<LessonMatrixCellData> CreateCellDataCompare(LessonMatrixDataType type)
    {
        List<LessonMatrixCellData> cellData = new List<LessonMatrixCellData>();
        for (int row = StartRow; row < View.Rows; row++)
        {
            for (int col = StartCol; col < View.Cols; col++)
            {
                if (IsCompareCell(row, col))
                {
                    cellData.Add(null);
                }
                else
                {
                    LessonMatrixCellData data = CreateCellData(row, col, type);
                    cellData.Add(data);
                }
            }
        }

        return cellData;
    }

    /// <summary>
    /// Finds the units for one cell and sums their periods. The two axis elements that are not of
    /// the cell type select the candidate lessons: for type Teachers the class and the subject or
    /// subject group, for type Classes the teacher and the subject or group, otherwise the class
    /// and the teacher. Each lesson of each candidate unit is then checked against the row and the
    /// column element.
    /// </summary>
    public LessonMatrixCellData CreateCellData(int iRow, int iCol, LessonMatrixDataType type)
    {
        // With Fachgruppen on, this can be the subject's first group; the one-element set then
        // makes LessonMatchesElement compare groups without looking them up again.
        object subjectOrSubjectGroup = GetSubjectOrSubjectGroupOfCell(iRow, iCol);
        HashSet<ITTSubjectGroup> subjectGroup = null;
        if (subjectOrSubjectGroup is ITTSubjectGroup)
        {
            subjectGroup = new HashSet<ITTSubjectGroup> { (ITTSubjectGroup)subjectOrSubjectGroup };
        }

        LessonMatrixCellData data = null;
        IEnumerable<ITTSchedulingUnit> lessons = null;
        if (type == LessonMatrixDataType.Teachers)
        {
            lessons = GetLessonList(GetClassOfCell(iRow, iCol), subjectOrSubjectGroup);
        }
        else if (type == LessonMatrixDataType.Classes)
        {
            lessons = GetLessonList(GetTeacherOfCell(iRow, iCol), subjectOrSubjectGroup);
        }
        else
        {
            lessons = GetLessonList(GetClassOfCell(iRow, iCol), GetTeacherOfCell(iRow, iCol));
        }

        // Both optional filters act on whole scheduling units before any period is counted:
        // ignored units are dropped, and with NurAktuelleWoche only units whose date range meets
        // ZeitBereichWoche remain.
        if (Settings.IgnoriertenUntAusblenden)
        {
            lessons = lessons.Where(l => l.Ignored == false);
        }

        if (Settings.NurAktuelleWoche)
        {
            lessons = lessons.Where(l => l.DateRange.IntersectsWith(Settings.ZeitBereichWoche));
        }

        // Materialised once, because the units are enumerated for Any, for the loop and again
        // inside the cell data.
        var lessonArray = lessons as ITTSchedulingUnit[] ?? lessons.ToArray();
        IElement rowEl = GetRowElement(iRow);
        IElement colEl = GetColumnElement(iCol);

        if (lessonArray.Any())
        {
            // periods and yearlyPeriods hold one entry per scheduling unit, in the same order as
            // lessonArray; periodCount counts matching lessons across all units.
            decimal[] periods = new decimal[lessonArray.Length];
            int[] yearlyPeriods = new int[lessonArray.Length];
            List<IElement> elements = new List<IElement>();
            var ii = 0;
            var periodCount = 0;
            foreach (var schedulingUnit in lessonArray)
            {
                decimal totalPeriodsOfLessons = 0;
                Int32 totalYearlyPeriodsOfLessons = 0;
                foreach (var lecture in schedulingUnit.Lessons.ToArray())
                {
                    var lessonUnr = lecture.Id;
                    Tuple<UInt32, Int32> keyRow = new Tuple<uint, int>(lessonUnr, iRow);
                    bool matchesRow;
                    // The row and column match caches are keyed by lesson id and grid index; they
                    // are emptied whenever the rows or columns are laid out anew, and while the
                    // lesson maps are invalid every lookup is recomputed and overwritten.
                    if (!LessonMapsValid || !LessonMatchesElementInRow.TryGetValue(keyRow, out matchesRow))
                    {
                        matchesRow = LessonMatchesElement(lecture, rowEl, subjectGroup);
                        LessonMatchesElementInRow[keyRow] = matchesRow;
                    }

                    if (matchesRow)
                    {
                        Tuple<UInt32, Int32> keyCol = new Tuple<uint, int>(lessonUnr, iCol);
                        bool matchesCol;
                        if (!LessonMapsValid || !LessonMatchesElementInCol.TryGetValue(keyCol, out matchesCol))
                        {
                            matchesCol = LessonMatchesElement(lecture, colEl, subjectGroup);
                            LessonMatchesElementInCol[keyCol] = matchesCol;
                        }

                        if (matchesCol)
                        {
                            {
                                // The element recorded for each matching lesson is of the cell
                                // type: its teacher, its first class only, or its subject.
                                switch (type)
                                {
                                    case LessonMatrixDataType.Teachers:
                                        elements.Add(lecture.Teacher);
                                        break;
                                    case LessonMatrixDataType.Classes:
                                        elements.Add(lecture.Classes.FirstOrDefault());
                                        break;
                                    default:
                                        elements.Add(lecture.Subject);
                                        break;
                                }

                                // Without KopplungenInSummeBeruecksichtigen the unit's periods are
                                // added once per matching lesson: a weekly unit of 3 periods with
                                // two lessons matching this cell counts 6. Only the total that
                                // fits the unit's PeriodDistribution grows.
                                if (!Settings.KopplungenInSummeBeruecksichtigen)
                                {
                                    if (schedulingUnit.PeriodDistribution == PeriodDistributionType.WeeklyPeriods)
                                    {
                                        totalPeriodsOfLessons += schedulingUnit.WeeklyPeriods;
                                    }

                                    if (schedulingUnit.PeriodDistribution == PeriodDistributionType.YearlyPeriods)
                                    {
                                        totalYearlyPeriodsOfLessons += schedulingUnit.YearlyPeriods;
                                    }
                                }

                                periodCount++;
                            }
                        }
                    }
                }

                // With KopplungenInSummeBeruecksichtigen the unit's own weekly and yearly totals
                // replace the per-lesson sums, so the unit of 3 periods above counts 3, even when
                // none of its lessons matched this cell.
                if (Settings.KopplungenInSummeBeruecksichtigen)
                {
                    totalPeriodsOfLessons = schedulingUnit.WeeklyPeriods;
                    totalYearlyPeriodsOfLessons = schedulingUnit.YearlyPeriods;
                }

                periods[ii] = totalPeriodsOfLessons;
                yearlyPeriods[ii] = totalYearlyPeriodsOfLessons;
                ii++;
            }

            // When nothing matched, or the first recorded element is null (for example a matching
            // lesson without a teacher), the cell data gets no element array at all.
            if (!elements.Any() || elements[0] == null)
            {
                data = new LessonMatrixCellData
                    (this, rowEl, colEl, iRow, iCol, null, lessonArray, TeacherService, AccountingService, periods, yearlyPeriods, periodCount);
            }
            else
            {
                data = new LessonMatrixCellData
                    (this, rowEl, colEl, iRow, iCol, elements.ToArray(), lessonArray, TeacherService, AccountingService, periods, yearlyPeriods, periodCount);
            }
        }
        else
        {
            // A cell without candidate units still gets a data object, so cell lookups in the view
            // can return empty data instead of null.
            data = new LessonMatrixCellData(this);
        }

        return data;
    }

    /// <summary>
    ///     Berechnet die Summe der Spalte, die im Sammelfeld der Spalte eingetragen wird.
    /// </summary>
    private void CalculateSumCol()
    {
        if (Settings.Zellen == LessonMatrixSettings.ZellenEnum.WST_ANZEIGEN ||
            Settings.Zellen == LessonMatrixSettings.ZellenEnum.UNR_ANZEIGEN)
        {
            for (var row = StartRow; row < View.Rows; row++)
            {
                var sum = (decimal)0.0;
                var periodsyearly = (decimal)0.0;
                // Units already counted in this row are passed to CalculatePeriods; the set grows
                // only when couplings are counted in the sum.
                System.Collections.Generic.HashSet<ITTSchedulingUnit> lessons =
                    new System.Collections.Generic.HashSet<ITTSchedulingUnit>();
                for (var col = StartCol; col < View.Cols; col++)
                {
                    if (View.IsColumnVisible(col))
                    {
                        var data = View.GetMatrixCellData(row, col);
                        if (data?.Lessons == null)
                        {
                            continue;
                        }

                        var weekly_yearly = data.CalculatePeriods(lessons);
                        if (Settings.KopplungenInSummeBeruecksichtigen)
                        {
                            lessons.UnionWith(data.Lessons);
                        }

                        sum += weekly_yearly.Item1;
                        if (ShowYearlyPeriods)
                        {
                            periodsyearly += weekly_yearly.Item2;
                        }
                    }
                }

                View.SetSumForRow(row, sum);
                // When yearly periods are shown and any exist, the numeric sum is overwritten with
                // text; a weekly sum of 12 and a yearly sum of 40 show as "12/40".
                if (ShowYearlyPeriods && periodsyearly > 0)
                {
                    View.SetSumForRow(row, sum.ToString() + "/" + periodsyearly.ToString());
                }
            }
        }
        else if (Settings.Zellen == LessonMatrixSettings.ZellenEnum.WERTE_ANZEIGEN)
        {
            for (var row = StartRow; row < View.Rows; row++)
            {
                var element = GetRowElement(row);

                IValue totalValue = Value.Zero(LessonMatrixSettings.UnitForValues);
                for (var col = StartCol; col < View.Cols; col++)
                {
                    if (!View.IsColumnVisible(col))
                    {
                        continue;
                    }

                    var data = View.GetMatrixCellData(row, col);
                    if (data == null)
                    {
                        continue;
                    }

                    totalValue = totalValue.Add(data.CalculateValue(null));
                }

                // For a teacher row the reduction value is added and the target value subtracted:
                // cell values of 20, a reduction of 2 and a target of 25 give -3.
                if (Settings.IstSollBilanzAnzeigen)
                {
                    if (element is ITTTeacher teacher)
                    {
                        var totalReductionValue =
                            AccountingService.GetTotalReductionValueForTeacher(teacher,
                                LessonMatrixSettings.UnitForValues);
                        totalValue = totalValue.Add(totalReductionValue);

                        var targetValue =
                            AccountingService.GetTargetValueForTeacher(teacher, LessonMatrixSettings.UnitForValues);
                        totalValue = totalValue.Subtract(targetValue);
                    }
                }

                View.SetSumForRow(row, totalValue.Resolve().ToString());
            }
        }

        // In compare mode the comparison rows get their sums from CompareInfo afterwards,
        // overwriting what the loop above wrote for them.
        if (CompareMode)
        {
            PopulateSumColCompare();
        }
    }

    /// <summary>
    ///     Berechnet die Summe der Zeile, die im Sammelfeld der Spalte eingetragen wird.
    /// </summary>
    public void PopulateSumColCompare()
    {
        for (var row = StartRow; row < View.Rows; row++)
        {
            if (!IsCompareCell(row, 0))
            {
                continue;
            }

            int element_index = GetElementIndexInCompareMode(row);
            var sum = CompareInfo?.GetCompareSum(element_index);

            string sumString = "";
            if (sum != null)
            {
                sumString = sum.ToString();
            }

            View.SetSumForRow(row, sumString);

            var thisRowSum = View.GetSumForRow(row - 1);
            if (thisRowSum != null && thisRowSum.ToString() != sumString)
            {
                View.MarkDifference(row, 1);
                View.MarkDifference(row - 1, 1);
            }
        }
    }

    /// <summary>
    /// Writes one sum per data column into the sum row, mirroring CalculateSumCol with rows and
    /// columns swapped. In value display, teacher columns take the teacher's total lesson value
    /// from the accounting service instead of adding the visible cells, so hidden rows and filters
    /// do not change them.
    /// </summary>
    private void CalculateSumRow()
    {
        if (Settings.Zellen == LessonMatrixSettings.ZellenEnum.WST_ANZEIGEN ||
            Settings.Zellen == LessonMatrixSettings.ZellenEnum.UNR_ANZEIGEN)
        {
            for (var col = StartCol; col < View.Cols; col++)
            {
                var sum = 0.0m;
                var periodsyearly = 0.0m;
                HashSet<ITTSchedulingUnit> lessons = new HashSet<ITTSchedulingUnit>();
                for (var row = StartRow; row < View.Rows; row++)
                {
                    if (View.IsRowVisible(row))
                    {
                        var data = View.GetMatrixCellData(row, col);
                        if (data?.Lessons == null)
                        {
                            continue;
                        }

                        var weekly_yearly = data.CalculatePeriods(lessons);
                        if (Settings.KopplungenInSummeBeruecksichtigen)
                        {
                            lessons.UnionWith(data.Lessons);
                        }

                        sum += weekly_yearly.Item1;
                        if (ShowYearlyPeriods)
                        {
                            periodsyearly += weekly_yearly.Item2;
                        }
                    }
                }

                View.SetSumForColumn(col, sum);
                if (ShowYearlyPeriods && periodsyearly > 0)
                {
                    View.SetSumForColumn(col, sum.ToString() + "/" + periodsyearly.ToString());
                }
            }

            return;
        }

        if (Settings.Zellen == LessonMatrixSettings.ZellenEnum.WERTE_ANZEIGEN)
        {
            for (var col = StartCol; col < View.Cols; col++)
            {
                var element = GetColumnElement(col);

                IValue totalValue = Value.Zero(LessonMatrixSettings.UnitForValues);
                if (element is ITTTeacher)
                {
                    var teacher = element as ITTTeacher;
                    totalValue =
                        AccountingService.GetTotalLessonValueForTeacher(teacher, LessonMatrixSettings.UnitForValues);

                    if (Settings.IstSollBilanzAnzeigen)
                    {
                        var totalReductionValue =
                            AccountingService.GetTotalReductionValueForTeacher(teacher,
                                LessonMatrixSettings.UnitForValues);
                        totalValue = totalValue.Add(totalReductionValue);

                        var targetValue =
                            AccountingService.GetTargetValueForTeacher(teacher, LessonMatrixSettings.UnitForValues);
                        totalValue = totalValue.Subtract(targetValue);
                    }
                }
                else
                {
                    for (var row = StartRow; row < View.Rows; row++)
                    {
                        if (View.IsRowVisible(row))
                        {
                            var data = View.GetMatrixCellData(row, col);
                            if (data != null)
                            {
                                totalValue = totalValue.Add(data.CalculateValue(null));
                            }
                        }
                    }
                }

                View.SetSumForColumn(col, totalValue.Resolve().ToString());
            }
        }
    }

    /// <summary>
    ///     Entfernt die angegebenen Filterelemente aus der Liste der Sichtbarenelemente.
    /// </summary>
    /// <returns></returns>
    public List<IElement> ApplyFilterToRows(List<IElement> visibleElements)
    {
        if (!Settings.FilterModus)
        {
            // nicht im Filter -> sortieren wenn nötig
            SortElementsIfNecessary(visibleElements);
            return visibleElements;
        }

        // With no column-filter elements the list is returned as it stands, without the sort
        // applied on the other two paths.
        if (Settings.FilterColumnElements.Count == 0)
        {
            return visibleElements;
        }

        var newVisibleElements = new List<IElement>();
        foreach (var element in visibleElements)
        {
            bool foundElement = true;
            if (!Settings.FilterRowElements.Contains(element))
            {
                // If we have found a Element with a value != 0, we keep this Element in the list and break the search and go to the next element.
                var row = GetRowIndex(element);
                foreach (var columnElement in Settings.FilterColumnElements)
                {
                    var col = GetColumnIndex(columnElement);

                    var cell = View.GetMatrixCellData(row, col);
                    if (cell != null && cell.GetCellText().Trim() != "")
                    {
                        foundElement = false;
                        break;
                    }
                }

                if (!foundElement)
                {
                    newVisibleElements.Add(element);
                }
            }
            else
            {
                newVisibleElements.Add(element);
            }
        }

        SortElementsIfNecessary(newVisibleElements);
        return newVisibleElements;
    }

    /// <summary>
    /// Column side of the filter: a column stays if it is in the column filter or has non-blank
    /// text in the row of any row-filter element; columns are never sorted here.
    /// </summary>
    private List<IElement> ApplyFilterToColumns(List<IElement> visibleElements)
    {
        if (!Settings.FilterModus)
        {
            // ohne Filter, keine Sortierung nötig
            return visibleElements;
        }

        if (Settings.FilterRowElements.Count == 0)
        {
            return visibleElements;
        }

        var newVisibleElements = new List<IElement>();
        foreach (var element in visibleElements)
        {
            bool foundElement = true;

            if (!Settings.FilterColumnElements.Contains(element))
            {
                // If we have found a Element with a value != 0, we keep this Element in the list and break the search and go to the next element.
                var col = GetColumnIndex(element);
                foreach (var rowElement in Settings.FilterRowElements)
                {
                    var row = GetRowIndex(rowElement);

                    var cell = View.GetMatrixCellData(row, col);
                    if (cell != null && cell.GetCellText().Trim() != "")
                    {
                        foundElement = false;
                        break;
                    }
                }

                if (!foundElement)
                {
                    newVisibleElements.Add(element);
                }
            }
            else
            {
                newVisibleElements.Add(element);
            }
        }

        return newVisibleElements;
    }

    /// <summary>
    /// Builds the candidate row elements from the view's form elements and visibilities. An element
    /// missing from the visibility map counts as hidden.
    /// </summary>
    public void SetupRows(LessonMatrixDataType type)
    {
        var visibilities = View.GetRowVisibilities(type);
        var formElements = View.GetRowFormElements(type);

        List<IElement> elements = new List<IElement>();
        bool allAreTrue = true;

        foreach (var element in formElements)
        {
            if (visibilities.ContainsKey(element.Name) && visibilities[element.Name])
            {
                elements.Add(element);
            }
            else
            {
                allAreTrue = false;
            }
        }

        // An empty SelectedRowElements list stands for "all visible", which ApplySelectedElements
        // reads back the same way; only a real selection is stored.
        if (!allAreTrue)
        {
            Settings.SelectedRowElements = elements;
        }
        else
        {
            Settings.SelectedRowElements = new List<IElement>();
        }

        elements = ApplyFilterToRows(elements);
        NewVisibleRowElements = elements;

        // Teacher questionmarks always shall be in second position
        if (type == LessonMatrixDataType.Teachers)
        {
            // The question-mark teacher is moved to index 0 of the list, which puts it on grid row
            // StartRow, the first data row.
            var questionMarkTeacher = NewVisibleRowElements.Cast<ITTTeacher>().FirstOrDefault(t => t.IsQuestionMarkTeacher);
            if (questionMarkTeacher != null)
            {
                NewVisibleRowElements.Remove(questionMarkTeacher);
                NewVisibleRowElements.Insert(0, questionMarkTeacher);
            }
        }

        View.SetSelectedFormType(type);
    }

    /// <summary>
    /// Column counterpart of SetupRows, with the same visibility rule, the empty-selection
    /// convention and the question-mark teacher moved to index 0.
    /// </summary>
    public void SetupColumns(LessonMatrixDataType type)
    {
        var visibilities = View.GetColumnVisibilities(type);
        var formElements = View.GetColumnFormElements(type);

        List<IElement> elements = new List<IElement>();
        bool allAreTrue = true;

        foreach (var element in formElements)
        {
            if (visibilities.ContainsKey(element.Name) && visibilities[element.Name])
            {
                elements.Add(element);
            }
            else
            {
                allAreTrue = false;
            }
        }

        if (!allAreTrue)
        {
            Settings.SelectedColumnElements = elements;
        }
        else
        {
            Settings.SelectedColumnElements = new List<IElement>();
        }

        elements = ApplyFilterToColumns(elements);
        NewVisibleColumnElements = elements;

        // Teacher questionmarks always shall be in second position
        if (type == LessonMatrixDataType.Teachers)
        {
            var questionMarkTeacher = NewVisibleColumnElements.Cast<ITTTeacher>().FirstOrDefault(t => t.IsQuestionMarkTeacher);
            if (questionMarkTeacher != null)
            {
                NewVisibleColumnElements.Remove(questionMarkTeacher);
                NewVisibleColumnElements.Insert(0, questionMarkTeacher);
            }
        }

        View.SetSelectedColumnType(type);
    }

    /// <summary>
    /// Shows the lesson grid for the view's current matrix cell; with no current cell or no data
    /// there it does nothing, and selectUnit is passed on so the view can preselect that unit.
    /// </summary>
    public void PopulateLessonGrid(ITTSchedulingUnit selectUnit = null)
    {
        var currentRow = View.GetMatrixCurrentRow();
        var currentColumn = View.GetMatrixCurrentColumn();

        if (currentRow < 0 || currentColumn < 0)
        {
            return;
        }

        var data = View.GetMatrixCellData(currentRow, currentColumn);
        if (data == null)
        {
            return;
        }

        View.PopulateLessonGrid(data, selectUnit);
    }

    /// <summary>
    /// All rows and columns are made visible first, so hiding done by an earlier run is undone
    /// before the grouping and compare steps hide again; row heights and layout are adjusted only
    /// after all hiding.
    /// </summary>
    public void AfterPopulate()
    {
        View.AutoSizeFixedCols();
        View.MakeAllRowsColumnsVisible();
        CleanSubjectGroups();
        CleanClassGrouping();
        CleanEqualRowsColsCompare();
        View.AdjustRowHeights();
        View.NormalizeLayout();
    }

    #endregion

    #region Filter

    /// <summary>
    /// Any filter change rebuilds the whole matrix through Populate, then refreshes the filter text
    /// shown in the view.
    /// </summary>
    public void ApplyFilter()
    {
        // Update all because of new filter results
        Populate();
        UpdateFilterText();
        View.NormalizeLayout();
    }

    /// <summary>
    /// Adding to a non-empty filter first repopulates with the row filter cleared, so
    /// ApplyFilterToColumns (which returns every column when the row filter is empty) leaves all
    /// columns in the grid; the extended row filter is then judged against those cells. A duplicate
    /// element returns early without any repopulation.
    /// </summary>
    public void AddElementToRowFilter(IElement element)
    {
        if (Settings.FilterRowElements.Contains(element))
        {
            return;
        }

        if (Settings.FilterRowElements.Count > 0)
        {
            var tempList = Settings.FilterRowElements.ToList<IElement>();
            Settings.FilterRowElements.Clear();
            ApplyFilter();
            Settings.FilterRowElements = tempList;
        }

        Settings.FilterRowElements.Add(element);

        Settings.Modified = true;
        ApplyFilter();
    }

    /// <summary>
    /// Column mirror of AddElementToRowFilter: the grid is rebuilt without column filter first, so
    /// the row filter sees every row before the extended column filter is applied.
    /// </summary>
    public void AddElementToColumnFilter(IElement element)
    {
        if (Settings.FilterColumnElements.Contains(element))
        {
            return;
        }

        if (Settings.FilterColumnElements.Count > 0)
        {
            var tempList = Settings.FilterColumnElements.ToList<IElement>();
            Settings.FilterColumnElements.Clear();
            ApplyFilter();
            Settings.FilterColumnElements = tempList;
        }

        Settings.FilterColumnElements.Add(element);

        Settings.Modified = true;
        ApplyFilter();
    }

    /// <summary>
    /// Only an element actually in the filter causes a change, a Modified flag and a repopulation.
    /// </summary>
    public void RemoveElementRowFilter(IElement element)
    {
        if (!Settings.FilterRowElements.Contains(element))
        {
            return;
        }

        Settings.FilterRowElements.Remove(element);

        Settings.Modified = true;
        ApplyFilter();
    }

    public void RemoveElementColumnFilter(IElement element)
    {
        if (!Settings.FilterColumnElements.Contains(element))
        {
            return;
        }

        Settings.FilterColumnElements.Remove(element);

        Settings.Modified = true;
        ApplyFilter();
    }

    /// <summary>
    ///     Entfernt alles aus dem Filter.
    /// </summary>
    public void ClearFilter()
    {
        Settings.FilterRowElements.Clear();
        Settings.FilterColumnElements.Clear();
        ApplyFilter();
    }

    #endregion

    #region Anwenden

    /// <summary>
    ///     Updatet die Schriften für die Matrix-Grid, die Koppelungen Grid und die LessonGrid
    /// </summary>
    public void ApplyFonts()
    {
        View.ChangeMatrixGridFont(Settings.Schriftart);
        View.SetSumSymbol();
        View.ChangeLessonGridFont(Settings.Schriftart);
        View.ChangeCouplingGridFont(Settings.Schriftart);
    }

    /// <summary>
    ///     Updatet die spaltenbreiten, für die Koppelungen sowie für die LessonGrid
    /// </summary>
    public void ApplyGridsColumnsSettings()
    {
        View.ApplyCouplingGridColumnsSettings();
        View.ApplyLessonGridColumnsSettings();
    }

    /// <summary>
    ///     Übernimmt die Einstellungen und aktualisiert die MatrixGrid.
    /// </summary>
    /// <param name="settings"></param>
    public void ApplySettings(LessonMatrixSettings settings)
    {
        _Settings = settings;
        LessonMapsValid = false;

        if (ExpressMode)
        {
            View.SetFilterCheckboxVisible(false);
            View.SetProposalCheckboxVisible(false);
            View.SetColumnEditor(null);
            View.SetRowEditor(null);
        }
        else
        {
            View.SetFilterCheckboxChecked(Settings.FilterModus);
            View.SetProposalCheckboxChecked(Settings.VorschlagFarblich);
            View.UpdateProposalCheckboxText();
        }

        // Rows and columns may not show the same type: equal types move the columns to classes
        // when both were teachers, otherwise to teachers.
        if (Settings.SpaltenArt == Settings.ZeilenArt)
        {
            if (Settings.SpaltenArt == LessonMatrixDataType.Teachers)
            {
                Settings.SpaltenArt = LessonMatrixDataType.Classes;
            }
            else
            {
                Settings.SpaltenArt = LessonMatrixDataType.Teachers;
            }
        }

        // Make all visible
        ClearElementsVisibilities(false);

        // ApplySelectedElements then rewrites the visibilities for the current row and column
        // types from SelectedRowElements and SelectedColumnElements.
        ApplySelectedElements();

        ApplyFonts();
        ApplyGridsColumnsSettings();

        System.Diagnostics.Stopwatch messreihe6 =
            Tracer.TraceScopeEnter<LessonMatrixController>(this, "Profiling...");
        ApplyFilter();
        Tracer.TraceScopeLeave<LessonMatrixController>(this, messreihe6);
    }

    #endregion

    #region Update Form Elements

    /// <summary>
    /// Unlike the providers built in Init, this one lists all concrete teachers, not only those of
    /// the active department.
    /// </summary>
    public IComboBoxItemProvider GetTeachersItemProvider()
    {
        var presetTeachers =
            TeacherService.GetAllTeachers(TeacherConcreteness.ConcreteTeachersOnly);

        var itemProvider = new TeacherItemProvider();
        itemProvider.SetTeachers(presetTeachers);
        return itemProvider;
    }

    public IComboBoxItemProvider GetClassesItemProvider()
    {
        var classes = ClassService.GetAllClasses();
        var itemProvider = new ClassItemProvider();
        itemProvider.SetClasses(classes);
        return itemProvider;
    }

    public IComboBoxItemProvider GetSubjectsItemProvider()
    {
        var subjects = SubjectService.GetAllSubjects();
        var itemProvider = new SubjectItemProvider();
        itemProvider.SetSubjects(subjects);
        return itemProvider;
    }

    public IComboBoxItemProvider GetRoomsItemProvider()
    {
        var rooms = RoomService.GetAllRooms();
        var itemProvider = new RoomItemProvider();
        itemProvider.SetRooms(rooms);
        return itemProvider;
    }

    public IComboBoxItemProvider GetRoomGroupsItemProvider()
    {
        var roomgroups = RoomService.GetAllRoomGroups();
        var itemProvider = new RoomGroupItemProvider();
        itemProvider.SetRoomGroups(roomgroups);
        return itemProvider;
    }

    /// <summary>
    /// The default provider is replaced by whatever a RequestComboBoxItemProvider handler puts into
    /// args.Provider, even null.
    /// </summary>
    public IComboBoxItemProvider GetLessonGroupsItemProvider()
    {
        IComboBoxItemProvider groupsProvider = new LessonDateSchemeItemProvider();

        if (RequestComboBoxItemProvider != null)
        {
            var args = new RequestComboBoxItemProviderEventArgs('G', 0);
            RequestComboBoxItemProvider.Invoke(this /* sender */, args);
            groupsProvider = args.Provider;
        }

        return groupsProvider;
    }

    /// <summary>
    /// Loads classes and teachers of the active department plus those without a department, and all
    /// subjects; without a department service the department stays null. The map flags are cleared
    /// because the element sets may have changed.
    /// </summary>
    public void UpdateElements()
    {
        ITTDepartment selectedDepartment = null;
        if (DepartmentService != null)
        {
            selectedDepartment = DepartmentService.GetActiveDepartment();
        }

        var classes = ClassService.GetClassesByDepartment(selectedDepartment,
            DepartmentRelation.IncludeDepartmentless);
        var teachers = TeacherService.GetTeachersByDepartment(selectedDepartment,
            DepartmentRelation.IncludeDepartmentless,
            TeacherConcreteness.ConcreteTeachersOnly);
        var subjects = SubjectService.GetAllSubjects();

        IElement[] elems = classes.ToArray();
        SetClasses(elems);
        elems = teachers.ToArray();
        SetTeachers(elems);
        elems = subjects.ToArray();
        SetSubjects(elems);

        LessonMapsValid = false;
        SubjectMapsValid = false;
    }

    /// <summary>
    /// Reloads the elements and reapplies the current settings, which ends in a full Populate.
    /// </summary>
    public void Refresh()
    {
        UpdateElements();
        ApplySettings(Settings);
    }

    /// <summary>
    ///     Gibt den Text des sichtbaren Inhaltes der Matrix getrennt nach Zeilen- und Spaltentrenner zurück.
    /// </summary>
    public string GetGridText(char ColDelimiter = ';', char RowDelimiter = '\n', bool bAllRows = true)
    {
        StringBuilder strBldr = new StringBuilder(View.Rows * View.Cols * 5);

        for (var row = 0; row < View.Rows; row++)
        {
            if (!View.IsRowVisible(row))
            {
                continue;
            }

            for (var col = 0; col < View.Cols; col++)
            {
                if (View.IsColumnVisible(col))
                {
                    string cellTextString = View.GetCellText(row, col).Replace("\"", "\"\"");
                    if (cellTextString.Contains(RowDelimiter) || cellTextString.Contains(ColDelimiter))
                    {
                        strBldr.Append("\"" + cellTextString + "\"");
                    }
                    else
                    {
                        strBldr.Append(cellTextString);
                    }

                    // The column delimiter follows every visible cell except one in the very last
                    // grid column.
                    if (col < View.Cols - 1)
                    {
                        strBldr.Append(ColDelimiter);
                    }
                }
            }

            strBldr.Append(RowDelimiter);
        }

        return strBldr.ToString();
    }
    #endregion
    #region MatrixGrid Service Methoden

    /// <summary>
    ///     Update der Matrix für eine Reihe von Unterrichten
    /// </summary>
    /// <param name="lessons">The lessons.</param>
    /// <param name="bUpdateMatrixGrid"></param>
    public void UpdateMatrix(IEnumerable<ITTSchedulingUnit> lessons, bool bUpdateMatrixGrid)
    {
        //First cancel edition of the old cell
        View.PopulateLessonGrid(null);

        // Materialised once, because the units are read again by UpdateMatrixGrid and for the
        // focus.
        ITTSchedulingUnit[] units = lessons as ITTSchedulingUnit[] ?? lessons.ToArray();

        if (bUpdateMatrixGrid)
        {
            UpdateMatrixGrid(units);
        }

        PopulateLessonGrid();

        //The focus of the matrix has to be the new scheduling unit after an update
        View.Synchronize(units.FirstOrDefault());
    }

    public void UpdateMatrix(ITTSchedulingUnit unit, bool bUpdateMatrixGrid)
    {
        UpdateMatrix(new List<ITTSchedulingUnit>() { unit }, bUpdateMatrixGrid);
    }

    /// <summary>
    /// Recalculates only the cells touching the given units: a cell is rebuilt when its current
    /// data contains a unit or when any lesson of a unit matches the cell's row and column. Callers
    /// clear LessonMapsValid beforehand when data changed, so the maps are rebuilt here. Sums are
    /// recalculated only if some cell changed.
    /// </summary>
    public void UpdateMatrixGrid(IEnumerable<ITTSchedulingUnit> units)
    {
        if (units == null || !units.Any())
        {
            return;
        }

        System.Diagnostics.Stopwatch messreihe3 =
            Tracer.TraceScopeEnter<LessonMatrixController>(this, "Profiling UpdateMatrixGrid...");

        // Subject maps are rebuilt only when the cell type is not Subjects, that is when subjects
        // lie on an axis.
        var lessonType = GetCellType();
        if (lessonType != LessonMatrixDataType.Subjects)
        {
            BuildTemporarySubjectMaps();
        }

        BuildTemporaryLessonMaps();

        var dataChanged = false;
        // Find all cells, go through them and Update if needed
        for (var row = StartRow; row < View.Rows; row++)
        {
            for (var col = StartCol; col < View.Cols; col++)
            {
                // In the matrix find cells that contain the Unterrichte, and create new data for that cell
                foreach (var unit in units)
                {
                    // The check runs per unit, so a cell touched by two of the given units is
                    // rebuilt and redrawn twice.
                    var foundUnitInMatrix = false;
                    var data = View.GetMatrixCellData(row, col);
                    if (data != null && data.ContainsSchedulingUnit(unit))
                    {
                        data = CreateCellData(row, col, lessonType);
                        dataChanged = true;
                        foundUnitInMatrix = true;
                    }
                    else
                    {
                        foreach (var unterricht in unit.Lessons)
                        {
                            if (!LessonMatchesRowCol(unterricht, row, col))
                                continue;

                            data = CreateCellData(row, col, lessonType);
                            dataChanged = true;
                            foundUnitInMatrix = true;
                            break;
                        }
                    }

                    if (foundUnitInMatrix)
                    {
                        // If we found it and it changed, we have to update the data and update the cell
                        View.SetMatrixCellData(row, col, data);
                        if (CompareMode && IsCompareCell(row, col))
                        {
                            View.PopulateCompareCell(row, col);
                        }
                        else
                        {
                            View.PopulateCellData(row, col, data);
                        }
                    }
                }
            }
        }

        // If data changed we need to update the sums
        if (dataChanged)
        {
            CalculateSumCol();
            CalculateSumRow();
        }

        Tracer.TraceScopeLeave<LessonMatrixController>(this, messreihe3);
    }

    /// <summary>
    /// Marks the cells sharing couplings with this data, fills the lesson grid and posts the cell's
    /// units as selected when it has any.
    /// </summary>
    public void ChangeCurrentMatrixCellData(LessonMatrixCellData data)
    {
        View.MarkCellsWithCoupling(data);
        View.PopulateLessonGrid(data);

        if (data?.Lessons != null && data.Lessons.Any())
        {
            NotifySchedulingUnitsSelected(data.Lessons);
        }
        View.NormalizeLayout();
    }

    #endregion
    #region Ansteuerungen für das Matrix Grid

    /// <summary>
    /// Returns the stored array for the type; Undefined yields null.
    /// </summary>
    public IElement[] GetElements(LessonMatrixDataType type)
    {
        if (type == LessonMatrixDataType.Classes)
        {
            return Classes;
        }

        if (type == LessonMatrixDataType.Teachers)
        {
            return Teachers;
        }

        if (type == LessonMatrixDataType.Subjects)
        {
            return Subjects;
        }

        return null;
    }

    /// <summary>
    /// The type is read from elements[0], so an empty array throws; any type other than class or
    /// teacher is stored as subjects.
    /// </summary>
    public void SetElements(IElement[] elements)
    {
        LessonMatrixDataType type = GetEntityType(elements[0]);
        if (type == LessonMatrixDataType.Classes)
        {
            SetClasses(elements);
        }
        else if (type == LessonMatrixDataType.Teachers)
        {
            SetTeachers(elements);
        }
        else
        {
            SetSubjects(elements);
        }

        LessonMapsValid = false;
        SubjectMapsValid = false;
    }

    public void SetClasses(IElement[] classes)
    {
        Classes = classes;
        View.SetFormElements(LessonMatrixDataType.Classes, classes);
    }

    public void SetTeachers(IElement[] teachers)
    {
        Teachers = teachers;
        View.SetFormElements(LessonMatrixDataType.Teachers, teachers);
    }

    public void SetSubjects(IElement[] subjects)
    {
        Subjects = subjects;
        View.SetFormElements(LessonMatrixDataType.Subjects, subjects);
    }

    /// <summary>
    /// Converts the grid row to a list index and returns null outside the list. Outside compare
    /// mode grid row 2 is element 0; in compare mode rows 2 and 3 both give element 0.
    /// </summary>
    public IElement GetRowElement(int iRow)
    {
        var index = ConvertRow2ElementIndex(iRow);
        if (index < 0 || index >= this.VisibleRowElements.Count)
        {
            return null;
        }

        return this.VisibleRowElements[index];
    }

    /// <summary>
    /// Only a negative index gives null; the column index is the grid column minus 2.
    /// </summary>
    public IElement GetColumnElement(int iCol)
    {
        var index = ConvertColumn2ElementIndex(iCol);
        if (index < 0)
        {
            return null;
        }

        return this.VisibleColumnElements[index];
    }

    /// <summary>
    /// Interfaces have no operator overloads, so == compares references: an equal but distinct
    /// element object counts as not visible.
    /// </summary>
    public bool IsRowElementVisible(IElement element)
    {
        return this.VisibleRowElements.FindIndex(el => el == element) >= 0;
    }

    public bool IsColumnElementVisible(IElement element)
    {
        return this.VisibleColumnElements.FindIndex(el => el == element) >= 0;
    }

    /// <summary>
    /// A list whose first element gives Undefined, empty lists included, keeps the previous
    /// HorizontalType. The column match cache is cleared because each grid column now stands for
    /// another element.
    /// </summary>
    public void SetLessonMatrixHorizontal(IEnumerable<IElement> elements)
    {
        LessonMatrixDataType type = GetEntityType(elements.FirstOrDefault());
        if (type != LessonMatrixDataType.Undefined)
        {
            HorizontalType = type;
        }

        LessonMatchesElementInCol.Clear();
        View.PopulateMatrixHeadlineRow(elements);
    }

    public void SetLessonMatrixVertical(IEnumerable<IElement> elements)
    {
        LessonMatrixDataType type = GetEntityType(elements.FirstOrDefault());
        if (type != LessonMatrixDataType.Undefined)
        {
            VerticalType = type;
        }

        LessonMatchesElementInRow.Clear();
        View.PopulateMatrixHeadlineColumn(elements);
    }

    #endregion
    #region Compare Mode

    /// <summary>
    /// CompareInfo is initialised before the flag is set and the view switched; the matrix is not
    /// repopulated here, so the caller must populate afterwards.
    /// </summary>
    public void StartCompareMode(LessonMatrixController compareController, TTDifferentDataSource compareServices)
    {
        CompareInfo = new LessonMatrixCompareInfo();
        CompareInfo.Initialize(this, compareController, compareServices);

        _CompareMode = true;
        View.StartCompareMode();
    }

    /// <summary>
    /// CompareInfo and CompareSettings are kept, only the flag and the view mode change.
    /// </summary>
    public void EndCompareMode()
    {
        _CompareMode = false;
        View.EndCompareMode();
    }

    #endregion
    #region Various

    /// <summary>
    /// Notifications are suspended so that selection changes the view makes while following the
    /// unit are not posted.
    /// </summary>
    public void Synchronize(ITTSchedulingUnit lesson)
    {
        SuspendNotifications();
        View.Synchronize(lesson);
        ResumeNotifications();
    }

    public void Synchronize(IElement currentElement)
    {
        SuspendNotifications();
        View.Synchronize(currentElement);
        ResumeNotifications();
    }

    /// <summary>
    ///     Falls gefordert, werden die Elemente nach dem Muster (Klasse->Abteilung->Stundentafel) geordnet.
    /// </summary>
    /// <returns></returns>
    public void SortElementsIfNecessary(List<IElement> elements)
    {
        if (!elements.Any() || Settings.Gruppierung == LessonMatrixSettings.GruppierungEnum.KEINE_GRUPPIERUNG)
        {
            return;
        }

        if (elements[0] is ITTClass)
        {
            var classComparer = new LessonMatrixClassComparer(Settings);
            elements.Sort(classComparer);
        }
    }

    /// <summary>
    ///     Entfernt alle Zeilen und Spalten im Fach wenn der gleichen Fachgruppe angehören.
    /// </summary>
    public void CleanSubjectGroups()
    {
        if (!Settings.Fachgruppen)
        {
            return;
        }

        if (!(this.HorizontalType == LessonMatrixDataType.Subjects ||
              this.VerticalType == LessonMatrixDataType.Subjects))
        {
            return;
        }

        var groupElements = new List<ITTSubjectGroup>();
        var isRow = true;
        var currentIndex = StartRow;
        // The column axis wins when both axes hold subjects, which ApplySettings rules out anyway.
        List<IElement> elements =
            this.HorizontalType == LessonMatrixDataType.Subjects ? VisibleColumnElements : VisibleRowElements;

        if (this.HorizontalType == LessonMatrixDataType.Subjects)
        {
            isRow = false;
            currentIndex = StartCol;
        }

        foreach (var element in elements)
        {
            var subject = element as ITTSubject;
            ITTSubjectGroup subjectGroup = GetSubjectGroupsBySubject(subject)?.FirstOrDefault();

            if (subjectGroup != null)
            {
                if (groupElements.Contains(subjectGroup))
                {
                    if (isRow)
                    {
                        View.SetRowVisible(currentIndex, false);
                    }
                    else
                    {
                        View.SetColumnVisible(currentIndex, false);
                    }
                }
                else
                {
                    groupElements.Add(subjectGroup);
                }
            }

            currentIndex++;
        }
    }

    /// <summary>
    ///     Entfernt alle Zeilen und Spalten in der Klassenliste die der gleichen Abteilung oder der gleichen Stundentafel
    ///     angehören. Auch bei Hierarchien wird das geprüft.
    /// </summary>
    public void CleanClassGrouping()
    {
        if (HorizontalType != LessonMatrixDataType.Classes && VerticalType != LessonMatrixDataType.Classes)
        {
            return;
        }

        var groupElements = new List<IEntity>();
        var isRow = true;
        var currentIndex = StartRow;
        List<IElement> elements = HorizontalType == LessonMatrixDataType.Classes ? VisibleColumnElements : VisibleRowElements;

        if (HorizontalType == LessonMatrixDataType.Classes)
        {
            isRow = false;
            currentIndex = StartCol;
        }

        foreach (var element in elements)
        {
            var aClass = element as ITTClass;
            IEntity groupElement = null;
            switch (Settings.Gruppierung)
            {
                case LessonMatrixSettings.GruppierungEnum.ABTEILUNGEN:
                    if (aClass?.Department != null)
                    {
                        groupElement = aClass.Department;
                    }
                    break;
                case LessonMatrixSettings.GruppierungEnum.STUNDENTAFELN:
                    if (aClass?.LessonsTable != null)
                    {
                        groupElement = aClass.LessonsTable;
                    }
                    break;
                case LessonMatrixSettings.GruppierungEnum.KEINE_GRUPPIERUNG:
                    break;
                default:
                    break;
            }

            // If class has relevant group (Department or Lessons Table)
            if (groupElement != null)
            {
                if (groupElements.IndexOf(groupElement) >= 0)
                {
                    if (isRow)
                    {
                        View.SetRowVisible(currentIndex, false);
                    }
                    else
                    {
                        View.SetColumnVisible(currentIndex, false);
                    }
                }
                else
                {
                    groupElements.Add(groupElement);
                }
            }

            currentIndex++;
        }
    }

    /// <summary>
    ///     Entfernt alle Zeilen und Spalten die nur gleiche Inhalte haben.
    /// </summary>
    public void CleanEqualRowsColsCompare()
    {
        if (!CompareMode)
        {
            return;
        }

        if (!CompareSettings.ShowOnlyDifferentCols && !CompareSettings.ShowOnlyDifferentRows)
        {
            return;
        }

        if (CompareSettings.ShowOnlyDifferentCols)
        {
            for (var col = StartCol; col < View.Cols; col++)
            {
                if (!ColumnContainsDifferences(col))
                {
                    View.SetColumnVisible(col, false);
                }
            }
        }

        if (CompareSettings.ShowOnlyDifferentRows)
        {
            for (var row = StartRow; row < View.Rows; row++)
            {
                if (!RowContainsDifferences(row))
                {
                    View.SetRowVisible(row, false);
                }
            }
        }
    }

    /// <summary>
    /// True as soon as any data row of the column holds a cell with differences.
    /// </summary>
    public bool ColumnContainsDifferences(int iCol)
    {
        for (var row = StartRow; row < View.Rows; row++)
        {
            LessonMatrixCellData data = View.GetMatrixCellData(row, iCol);
            if (data != null && data.ContainsDifferences)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// For a comparison row the cell of the data row above is checked too, because comparison cells
    /// may carry no data of their own.
    /// </summary>
    public bool RowContainsDifferences(int iRow)
    {
        for (var col = StartCol; col < View.Cols; col++)
        {
            LessonMatrixCellData data = View.GetMatrixCellData(iRow, col);
            if (data != null && data.ContainsDifferences)
            {
                return true;
            }

            if (IsCompareCell(iRow, col))
            {
                data = View.GetMatrixCellData(iRow - 1, col);
                if (data != null && data.ContainsDifferences)
                {
                    return true;
                }
            }
        }

        return false;
    }

    #endregion
    #region Elements

    /// <summary>
    ///     Setzt die Sichtbarkeiten aus der Vorlage.
    ///     Die KeyList steht zur Orientierung bereit.
    /// </summary>
    /// <param name="Type"></param>
    /// <param name="Visibilities"></param>
    public void SetElementVisibilities(LessonMatrixDataType Type, Dictionary<string, bool> Visibilities)
    {
        if (Type == LessonMatrixDataType.Subjects)
        {
            SubjectsVisibilities = new Dictionary<string, bool>(Visibilities);
        }
        else if (Type == LessonMatrixDataType.Classes)
        {
            ClassesVisibilities = new Dictionary<string, bool>(Visibilities);
        }
        else
        {
            TeacherVisibilities = new Dictionary<string, bool>(Visibilities);
        }

    }

    /// <summary>
    ///     Setzt alle sichtbaren Elemente sichtbar oder unsichtbar.
    /// </summary>
    /// <param name="Visibility"></param>
    public void ClearSelectedRowElements(bool Visibility)
    {
        var clearDict = View.GetRowVisibilities(Settings.ZeilenArt);

        foreach (var element in View.GetRowFormElements(Settings.ZeilenArt))
        {
            clearDict[element.Name] = Visibility;
        }

        SetElementVisibilities(Settings.ZeilenArt, clearDict);
    }

    /// <summary>
    ///     Setzt alle sichtbaren Elemente sichtbar oder unsichtbar.
    /// </summary>
    /// <param name="Visibility"></param>
    public void ClearSelectedColumnElements(bool Visibility)
    {
        var clearDict = View.GetColumnVisibilities(Settings.SpaltenArt);

        foreach (var element in View.GetColumnFormElements(Settings.SpaltenArt))
        {
            clearDict[element.Name] = Visibility;
        }

        SetElementVisibilities(Settings.SpaltenArt, clearDict);
    }

    /// <summary>
    /// Walks every LessonMatrixDataType value, using row visibilities for each. A null map for a
    /// type ends the whole loop, leaving later types untouched, and empty maps are not stored.
    /// </summary>
    private void ClearElementsVisibilities(bool Visibility)
    {
        foreach (LessonMatrixDataType type in Enum.GetValues(typeof(LessonMatrixDataType)))
        {
            var dict = View.GetRowVisibilities(type);
            if (dict == null)
            {
                return;
            }

            foreach (var element in View.GetRowFormElements(type))
            {
                dict[element.Name] = Visibility;
            }

            if (dict.Count != 0)
            {
                SetElementVisibilities(type, dict);
            }
        }
    }

    /// <summary>
    ///     Setzt alle Elemente die ausgewählt sind in der Liste auf sichtbar, alle anderen auf unsichtbar.
    /// </summary>
    public void ApplySelectedElements()
    {
        // ROWS
        if (Settings.SelectedRowElements == null || !Settings.SelectedRowElements.Any())
        {
            ClearSelectedRowElements(true);
        }
        else
        {
            ClearSelectedRowElements(false);

            var dict = View.GetRowVisibilities(Settings.ZeilenArt);
            foreach (var element in Settings.SelectedRowElements)
            {
                dict[element.Name] = true;
            }

            SetElementVisibilities(Settings.ZeilenArt, dict);
        }

        // COLUMNS
        if (Settings.SelectedColumnElements == null || !Settings.SelectedColumnElements.Any())
        {
            ClearSelectedColumnElements(true);
        }
        else
        {
            ClearSelectedColumnElements(false);

            var dict = View.GetColumnVisibilities(Settings.SpaltenArt);
            foreach (var element in Settings.SelectedColumnElements)
            {
                dict[element.Name] = true;
            }

            SetElementVisibilities(Settings.SpaltenArt, dict);
        }
    }

    /// <summary>
    /// Intersect keeps the order of referenceList and drops duplicates: reference [A, B, C] and
    /// elements [C, A] give [A, C].
    /// </summary>
    public List<IElement> GetSortedElements(List<IElement> elements, List<IElement> referenceList)
    {
        return referenceList.Intersect(elements).ToList();
    }

    /// <summary>
    ///     Returns the search element for the sum calculation.
    /// </summary>
    public ITTTeacher GetTeacherForLessonProposal()
    {
        if (Settings.ZeilenArt == LessonMatrixDataType.Teachers)
        {
            return GetRowElement(View.CurrentRow) as ITTTeacher;
        }

        if (Settings.SpaltenArt == LessonMatrixDataType.Teachers)
        {
            return GetColumnElement(View.CurrentCol) as ITTTeacher;
        }

        return null;
    }

    /// <summary>
    ///     Returns the search element for the sum calculation.
    /// </summary>
    public IElement GetClassOrSubjectForLessonProposal()
    {
        if (Settings.ZeilenArt == LessonMatrixDataType.Teachers)
        {
            return GetColumnElement(View.CurrentCol);
        }

        if (Settings.SpaltenArt == LessonMatrixDataType.Teachers)
        {
            return GetRowElement(View.CurrentRow);
        }

        return null;
    }

    /// <summary>
    /// Returns the first recorded element of the current cell's data, or null when there is no
    /// current cell, no data or no elements.
    /// </summary>
    public IElement GetCurrentCellElement()
    {
        var currRow = View.CurrentRow;
        var currCol = View.CurrentCol;

        if (currRow < 0 || currCol < 0)
        {
            return null;
        }

        var data = View.GetMatrixCellData(currRow, currCol);
        if (data == null)
        {
            return null;
        }

        if (data.Elements == null || !data.Elements.Any())
        {
            return null;
        }

        return data.Elements[0];
    }

    /// <summary>
    /// Returns a new list, so callers may change it without touching the cell data.
    /// </summary>
    public List<ITTSchedulingUnit> GetLessonsInCurrentCell()
    {
        var units = new List<ITTSchedulingUnit>();
        var data = View.GetMatrixCellData(View.CurrentRow, View.CurrentCol);

        if (data == null || data.Lessons == null)
        {
            return units;
        }

        units.AddRange(data.Lessons);

        return units;
    }

    /// <summary>
    /// Zeigt den Dialog für die eingabe oder änderung des Unterrichts der jeweiligen Zelle an.
    /// </summary>
    public void ShowNewLessonDialog()
    {
        var row = View.CurrentRow;
        var col = View.CurrentCol;

        if (row < StartRow || col < StartCol)
        {
            return;
        }

        var rowEl = GetRowElement(row);
        var colEl = GetColumnElement(col);
        IElement[] comboBoxArray = null;
        var type = GetCellType();

        if (type == LessonMatrixDataType.Subjects)
        {
            comboBoxArray = Subjects;
        }
        else if (type == LessonMatrixDataType.Classes)
        {
            comboBoxArray = Classes;
        }
        else
        {
            comboBoxArray = Teachers;
        }

        var data = View.GetMatrixCellData(row, col);
        var lecture = data?.Lessons?.Where(l => l.Id == View.GetSelectedLesson()?.Id)?.FirstOrDefault()?.Lessons?.FirstOrDefault();
        var dlg = new LessonMatrixInputDialog(rowEl, colEl, comboBoxArray, lecture);

        // Show the dialog modally and determine if DialogResult = OK.
        if (dlg.ShowDialog() == DialogResult.OK)
        {
            var changedElement = dlg.SelectedElement;

            // If an unterricht is selected for editing
            if (lecture != null)
            {
                // check if weekly or yearly, and set appropriate
                bool lectureChanged = false;
                // The cast to int truncates, so 2.7 yearly periods are stored as 2 and compared as
                // 2.
                if (dlg.YearlyLesson)
                {
                    if ((int)dlg.Periods != lecture.SchedulingUnit.YearlyPeriods)
                    {
                        lecture.SchedulingUnit.YearlyPeriods = (int)dlg.Periods;
                        LectureService.TriggerMultiuserDbUpdate(lecture);
                        lectureChanged = true;
                    }
                }
                else
                {
                    if (dlg.Periods != lecture.SchedulingUnit.WeeklyPeriods)
                    {
                        lecture.SchedulingUnit.WeeklyPeriods = dlg.Periods;
                        LectureService.TriggerMultiuserDbUpdate(lecture);
                        lectureChanged = true;
                    }
                }

                // Evaluated even when the periods changed, so both a period change and an element
                // change are applied in one dialog run.
                bool elementChanged = ChangeElement(lecture, dlg.SelectedElement);

                if (lectureChanged || elementChanged)
                {
                    // Same refresh order as RequestChangeLesson: the cells are rebuilt now, the
                    // lesson grid refresh runs later from the message loop, then the altered unit
                    // is posted.
                    var ctx = new WindowsFormsSynchronizationContext();
                    SynchronizationContext.SetSynchronizationContext(ctx);

                    UpdateMatrixGrid(new List<ITTSchedulingUnit>() { lecture.SchedulingUnit });

                    ctx.Post((_) =>
                    {
                        PopulateLessonGrid(lecture.SchedulingUnit);
                    }, null);

                    NotifySchedulingUnit(lecture.SchedulingUnit, CausingAction.Altered);
                }
            }
            // Else create a new one
            else
            {
                var lessonArgs = new LessonCreatedEventArgs
                {
                    Classes = new[] { dlg.Class },
                    Teachers = new[] { dlg.Teacher },
                    Subject = dlg.Subject,
                    Stunden = dlg.Periods
                };

                // Without LessonCreated handlers, or with a handler returning null, nothing is
                // refreshed or posted.
                var schedUnit = LessonCreated?.Invoke(this /* sender */, lessonArgs);
                if (schedUnit != null)
                {
                    var ctx = new WindowsFormsSynchronizationContext();
                    SynchronizationContext.SetSynchronizationContext(ctx);

                    LessonMapsValid = false;
                    UpdateMatrixGrid(new List<ITTSchedulingUnit>() { schedUnit });

                    ctx.Post((_) =>
                    {
                        PopulateLessonGrid(schedUnit);
                    }, null);

                    NotifySchedulingUnit(schedUnit, CausingAction.New);
                }
            }
        }
    }

    /// <summary>
    /// Returns false for a null element or one already on the lesson (a class already among its
    /// classes, its own teacher or subject); otherwise it requests a change of the matching
    /// coupling column, using the element's name as the new value, and returns true.
    /// </summary>
    private bool ChangeElement(ITTLesson lesson, IElement element)
    {
        if (element == null)
        {
            return false;
        }

        var info = CouplingGridInfo.ColumnEnum.Class;
        var aClass = element as ITTClass;

        if (aClass != null)
        {
            if (lesson.Classes.Contains(aClass))
            {
                return false;
            }

            info = CouplingGridInfo.ColumnEnum.Class;
        }
        else
        {
            var teacher = element as ITTTeacher;
            if (teacher != null)
            {
                if (teacher.Equals(lesson.Teacher))
                {
                    return false;
                }

                info = CouplingGridInfo.ColumnEnum.Teacher;
            }
            else
            {
                if (lesson.Subject != null && lesson.Subject.Equals(element as ITTSubject))
                {
                    return false;
                }

                info = CouplingGridInfo.ColumnEnum.Subject;
            }
        }

        RequestChangeCouplingLine(info, element.Name, lesson);
        return true;
    }

    /// <summary>
    /// Swaps the contents of the two filter lists in place; it neither repopulates nor marks the
    /// settings modified.
    /// </summary>
    public void SwapFilterElements()
    {
        List<IElement> swapTemp = new List<IElement>();
        swapTemp.AddRange(Settings.FilterColumnElements);
        Settings.FilterColumnElements.Clear();
        Settings.FilterColumnElements.AddRange(Settings.FilterRowElements);
        Settings.FilterRowElements.Clear();
        Settings.FilterRowElements.AddRange(swapTemp);
    }

    #endregion
    #region Print

    /// <summary>
    /// Counts every grid row the view marks for printing, header and sum rows included.
    /// </summary>
    public int GetTotalPrintRows()
    {
        var totalRows = 0;
        for (var row = 0; row < View.Rows; row++)
        {
            if (View.IsPrintRow(row))
            {
                totalRows += 1;
            }
        }

        return totalRows;
    }

    public int GetTotalPrintCols()
    {
        var totalCols = 0;
        for (var col = 0; col < View.Cols; col++)
        {
            if (View.IsPrintCol(col))
            {
                totalCols += 1;
            }
        }

        return totalCols;
    }

    /// <summary>
    /// Counts the visible elements whose Printable flag is false.
    /// </summary>
    public int GetNonPrintableElementRowCount()
    {
        return VisibleRowElements.Count(el => !el.Printable);
    }

    public int GetNonPrintableElementColumnCount()
    {
        return VisibleColumnElements.Count(el => !el.Printable);
    }

    /// <summary>
    /// Both bounds are inclusive: columns 2 to 4 with column 3 hidden give 2.
    /// </summary>
    public int GetMatrixVisibleColumnCount(int ColVon, int ColBis)
    {
        int counter = 0;
        for (int i = ColVon; i <= ColBis; i++)
        {
            if (View.IsColumnVisible(i))
            {
                counter++;
            }
        }
        return counter;
    }

    internal int GetFirstDataRowForPrint(IList<IElement> visibleRows)
    {
        return GetFirstPrintRow(visibleRows);
    }

    internal int GetLastDataRowForPrint(IList<IElement> visibleRows)
    {
        return GetLastPrintRow(visibleRows);
    }

    /// <summary>
    /// Printing always starts at the first data row, whatever list is given.
    /// </summary>
    internal int GetFirstPrintRow(IList<IElement> visibleRows)
    {
        return StartRow;
    }

    /// <summary>
    /// Starts one row before StartRow and adds one per print row whose element is printable and in
    /// the list, so three such rows give 4 and none give 1.
    /// </summary>
    internal int GetLastPrintRow(IList<IElement> visibleRows)
    {
        var visibleRow = StartRow - 1;
        for (var row = StartRow; row < View.Rows; row++)
        {
            if (View.IsPrintRow(row))
            {
                var element = GetRowElement(row);
                if (element.Printable && visibleRows.IndexOf(element) >= 0)
                {
                    visibleRow = visibleRow + 1;
                }
            }
        }

        return visibleRow;
    }

    /// <summary>
    /// Position of the column among visible columns counted from column 0, or -1 when it is hidden
    /// or beyond the grid.
    /// </summary>
    internal int GetVisibleColumnIndex(int ColumnIndex)
    {
        var index = 0;
        for (var col = 0; col < View.Cols; col++)
        {
            if (View.IsColumnVisible(col))
            {
                if (col == ColumnIndex)
                {
                    return index;
                }

                index += 1;
            }
        }

        return -1;
    }

    internal int GetFirstDataColumnForPrint(IList<IElement> colElements)
    {
        return GetFirstPrintColumn(colElements);
    }

    internal int GetLastDataColumnForPrint(IList<IElement> visibleCols)
    {
        return GetLastPrintColumn(visibleCols);
    }

    internal int GetFirstPrintColumn(IList<IElement> visibleCols)
    {
        return StartCol;
    }

    /// <summary>
    /// Column mirror of GetLastPrintRow: StartCol - 1 plus one per printable column in the list.
    /// </summary>
    internal int GetLastPrintColumn(IList<IElement> visibleCols)
    {
        var visibleCol = StartCol - 1;
        for (var col = StartCol; col < View.Cols; col++)
        {
            if (View.IsPrintCol(col))
            {
                var element = GetColumnElement(col);
                if (element.Printable && visibleCols.IndexOf(element) >= 0)
                {
                    visibleCol += 1;
                }
            }
        }

        return visibleCol;
    }

    #endregion
    #region Compare Methoden

    /// <summary>
    /// A '§' follows every data cell, empty or not, so strings of two grids with the same size line
    /// up cell by cell.
    /// </summary>
    public string GetAllCellsCompareString()
    {
        StringBuilder cellsString = new StringBuilder();
        char v = '§';
        for (var row = StartRow; row < View.Rows; row++)
        {
            for (var col = StartCol; col < View.Cols; col++)
            {
                var cell = View.GetMatrixCellData(row, col);
                if (cell != null)
                {
                    cellsString.Append(cell.GetCompareString());
                }

                cellsString.Append(v);
            }
        }

        return cellsString.ToString();
    }

    /// <summary>
    /// Column 1 is the sum column and is judged by the view; a comparison cell takes its answer
    /// from the data cell in the row above.
    /// </summary>
    public bool HasCellDifferences(int Row, int Col)
    {
        if (Col == 1)
        {
            return View.HasCellDifferencesSumCol(Row);
        }
        else
        {
            LessonMatrixCellData cell;
            if (!IsCompareCell(Row, Col))
            {
                cell = View.GetMatrixCellData(Row, Col);
                if (cell == null)
                {
                    return false;
                }

                return cell.ContainsDifferences;
            }
            else
            {
                cell = View.GetMatrixCellData(Row - 1, Col);
                if (cell == null)
                {
                    return false;
                }

                return cell.ContainsDifferences;
            }
        }
    }

    #endregion
    #region Private methods

    /// <summary>
    /// With NurAktuelleWoche the lessons whose group is active on Settings.Datum are used,
    /// otherwise all lessons effective in the horizon.
    /// </summary>
    public IEnumerable<ITTLesson> GetActiveLessons()
    {
        if (!Settings.NurAktuelleWoche)
        {
            return LectureService.GetAllLessonsEffectiveInHorizon();
        }
        else
        {
            return LectureService.GetLessonsWithActiveGroup(Settings.Datum);
        }
    }

    /// <summary>
    /// Finds the scheduling units of a class or teacher, narrowed by a subject, subject group or
    /// teacher. A null resource, or a resource that is neither class nor teacher, gives no units.
    /// </summary>
    public IEnumerable<ITTSchedulingUnit> GetLessonList(IEntity resource, object commonResource)
    {
        if (resource == null)
        {
            return Enumerable.Empty<ITTSchedulingUnit>();
        }

        IEnumerable<ITTLesson> lessons = Enumerable.Empty<ITTLesson>();

        if (resource is ITTClass aClass)
        {
            Func<ITTClass, IEnumerable<ITTLesson>> getLessonsForClass = (cl) =>
            {
                if (LessonMapsValid)
                {
                    if (ClassLessonMap.TryGetValue(cl.Name, out HashSet<ITTLesson> unterrichteDieDieseKlasseBehaben))
                    {
                        return unterrichteDieDieseKlasseBehaben;
                    }
                }
                else
                {
                    return GetActiveLessons().Where(l => l.Classes.Contains(cl));
                }

                return Enumerable.Empty<ITTLesson>();
            };

            // Grouping widens a class to its department or lesson table: every lesson of the
            // department or table counts for each class in it. Classes without that group fall
            // back to their own lessons.
            switch (Settings.Gruppierung)
            {
                case LessonMatrixSettings.GruppierungEnum.ABTEILUNGEN:
                    if (aClass.Department != null)
                    {
                        if (LessonMapsValid)
                        {
                            if (DepartmentLessonMap.TryGetValue(aClass.Department.Name,
                                    out HashSet<ITTLesson> depUnterrichte))
                            {
                                lessons = depUnterrichte;
                            }
                        }
                        else
                        {
                            lessons = GetActiveLessons().Where(l => aClass.Department.Equals(l.SchedulingUnit.Department));
                        }
                    }
                    else
                    {
                        lessons = getLessonsForClass(aClass);
                    }
                    break;
                case LessonMatrixSettings.GruppierungEnum.STUNDENTAFELN:
                    if (aClass.LessonsTable != null)
                    {
                        if (LessonMapsValid)
                        {
                            if (LessonTablesLessonMap.TryGetValue(aClass.LessonsTable.Name,
                                    out HashSet<ITTLesson> tableUnterrichte))
                            {
                                lessons = tableUnterrichte;
                            }
                        }
                        else
                        {
                            lessons = GetActiveLessons().Where(l => l.Classes.Select(cl => cl.LessonsTable).Any(lt => aClass.LessonsTable.Equals(lt)));
                        }
                    }
                    else
                    {
                        lessons = getLessonsForClass(aClass);
                    }
                    break;
                default:
                    lessons = getLessonsForClass(aClass);
                    break;
            }
        }
        else
        {
            var teacher = resource as ITTTeacher;
            if (teacher != null)
            {
                if (LessonMapsValid)
                {
                    if (TeacherLessonMap.TryGetValue(teacher.Name, out HashSet<ITTLesson> unterrichteDieDieserLehrerBehaben))
                    {
                        lessons = unterrichteDieDieserLehrerBehaben;
                    }
                }
                else
                {
                    lessons = GetActiveLessons().Where(l => teacher.Equals(l.Teacher));
                }
            }
        }

        // The second resource narrows the first by intersection. A subject or group missing from a
        // valid map means no lesson has it, so the result is empty; a null or other second
        // resource leaves the list unnarrowed.
        var subject = commonResource as ITTSubject;
        if (subject != null)
        {
            if (SubjectMapsValid)
            {
                if (SubjectLessonsMap.TryGetValue(subject.Name, out HashSet<ITTLesson> unterrichteDieDiesesFachHaben))
                {
                    lessons = lessons.Intersect(unterrichteDieDiesesFachHaben);
                }
                else
                {
                    return Enumerable.Empty<ITTSchedulingUnit>();
                }
            }
            else
            {
                lessons = lessons.Where(l => subject.Equals(l.Subject));
            }
        }
        else
        {
            var teacher = commonResource as ITTTeacher;
            if (teacher != null)
            {
                if (LessonMapsValid)
                {
                    if (TeacherLessonMap.TryGetValue(teacher.Name, out HashSet<ITTLesson> unterrichteDieDiesesFachHaben))
                    {
                        lessons = lessons.Intersect(unterrichteDieDiesesFachHaben);
                    }
                    else
                    {
                        return Enumerable.Empty<ITTSchedulingUnit>();
                    }
                }
                else
                {
                    lessons = lessons.Where(l => teacher.Equals(l.Teacher));
                }
            }
            else
            {
                var subjectGroup = commonResource as ITTSubjectGroup;
                if (subjectGroup != null)
                {
                    if (SubjectMapsValid)
                    {
                        if (SubjectGroupLessonsMap.TryGetValue(subjectGroup.Name, out HashSet<ITTLesson> unterrichteDieDieseFachgruppeUmfassen))
                        {
                            lessons = lessons.Intersect(unterrichteDieDieseFachgruppeUmfassen);
                        }
                        else
                        {
                            return Enumerable.Empty<ITTSchedulingUnit>();
                        }
                    }
                    else
                    {
                        lessons = lessons.Where(ls => subjectGroup.Subjects.Contains(ls.Subject));
                    }
                }
            }
        }
        // Several lessons of one unit collapse into one entry.
        return lessons.Select(ls => ls.SchedulingUnit).Distinct();
    }

    /// <summary>
    ///     Gibt die Klassen Klasse der Zelle zurück, falls in der Zeile oder Spalte ein Lehrer steht.
    /// </summary>
    /// <param name="iRow"></param>
    /// <param name="iCol"></param>
    /// <returns></returns>
    public ITTClass GetClassOfCell(int iRow, int iCol)
    {
        if (this.HorizontalType == LessonMatrixDataType.Classes)
        {
            return GetColumnElement(iCol) as ITTClass;
        }

        if (this.VerticalType == LessonMatrixDataType.Classes)
        {
            return GetRowElement(iRow) as ITTClass;
        }

        return null;
    }

    /// <summary>
    ///     Gibt den Lehrer der Zelle zurück, falls in der Zeile oder Spalte ein Lehrer steht.
    /// </summary>
    /// <param name="iRow"></param>
    /// <param name="iCol"></param>
    /// <returns></returns>
    public ITTTeacher GetTeacherOfCell(int iRow, int iCol)
    {
        if (this.HorizontalType == LessonMatrixDataType.Teachers)
        {
            return GetColumnElement(iCol) as ITTTeacher;
        }

        if (this.VerticalType == LessonMatrixDataType.Teachers)
        {
            return GetRowElement(iRow) as ITTTeacher;
        }

        return null;
    }

    /// <summary>
    ///     Gibt das Fach der Zelle zurück, falls in der Zeile oder Spalte ein Fach steht.
    ///     Die Fachgruppe wird nicht berücksichtigt.
    /// </summary>
    /// <param name="iRow"></param>
    /// <param name="iCol"></param>
    /// <returns></returns>
    public ITTSubject GetSubjectOfCell(int iRow, int iCol)
    {
        if (this.HorizontalType == LessonMatrixDataType.Subjects)
        {
            return GetColumnElement(iCol) as ITTSubject;
        }

        if (this.VerticalType == LessonMatrixDataType.Subjects)
        {
            return GetRowElement(iRow) as ITTSubject;
        }

        return null;
    }

    /// <summary>
    ///     Gibt das Fach oder das benutzerdefinerte Toleranzfeld der Zelle zurück, falls in der Zeile oder Spalte ein Fach
    ///     steht.
    ///     Die Fachgruppe wird pro Zelle interpretiert.
    ///     Fachgruppen werden anhand der einstellung ausgewertet.
    /// </summary>
    public object GetSubjectOrSubjectGroupOfCell(int iRow, int iCol)
    {
        ITTSubject subject = null;
        if (this.HorizontalType == LessonMatrixDataType.Subjects)
        {
            subject = GetColumnElement(iCol) as ITTSubject;
        }
        else if (this.VerticalType == LessonMatrixDataType.Subjects)
        {
            subject = GetRowElement(iRow) as ITTSubject;
        }

        if (!Settings.Fachgruppen || subject == null)
        {
            return subject;
        }

        var group = GetSubjectGroupsBySubject(subject)?.FirstOrDefault();
        if (group != null)
        {
            return group;
        }

        return subject;
    }

    /// <summary>
    ///     Prüft, ob mindestens einer der angegebenen Unterricht eine Koppelung ist.
    /// </summary>
    /// <param name="lessons"></param>
    /// <returns></returns>
    public bool ContainsCoupling(ITTSchedulingUnit[] lessons)
    {
        if (lessons == null)
        {
            return false;
        }

        return lessons.Any(lesson => IsCoupling(lesson));
    }

    /// <summary>
    ///     Prüft, ob der Unterricht eine Koppelung ist.
    /// </summary>
    /// <param name="lesson"></param>
    /// <returns></returns>
    public bool IsCoupling(ITTSchedulingUnit lesson)
    {
        var count = lesson.Lessons.Count();
        if (count > 1)
        {
            return true;
        }

        if (count == 0)
        {
            return false;
        }

        var unterricht = lesson.Lessons.FirstOrDefault();
        if (unterricht == null)
        {
            return false;
        }

        return unterricht.Classes.Skip(1).Any();
    }

    /// <summary>
    ///     Gibt das Element zurück, dass für die Berechnung des Unterrichtsumfanges der Zelle berücksichtigt wird.
    /// </summary>
    /// <param name="iRow"></param>
    /// <param name="iCol"></param>
    /// <returns></returns>
    public IElement GetElementForValueCalculation(int iRow, int iCol)
    {
        IElement rowEl = GetRowElement(iRow);
        IElement colEl = GetColumnElement(iCol);

        return GetElementForValueCalculation(rowEl, colEl);
    }

    /// <summary>
    /// Prefers a class on the row, then a class on the column, then a teacher on the row, and
    /// otherwise the column element. Row teacher with column subject gives the teacher; row subject
    /// with column teacher gives the teacher from the column.
    /// </summary>
    public IElement GetElementForValueCalculation(IElement rowEl, IElement colEl)
    {
        IElement res = rowEl;
        if (res is ITTClass)
        {
        }
        else
        {
            IElement focus = colEl;
            if (focus is ITTClass)
            {
                res = focus;
            }
            else if (res is ITTTeacher)
            {
            }
            else
            {
                res = focus;
            }
        }

        return res;
    }

    /// <summary>
    ///     Überprüft ob der übergebene Uterricht auch im Element wirklich vorhanden ist.
    /// </summary>
    /// <param name="lesson"></param>
    /// <param name="element"></param>
    public bool LessonMatchesElement(ITTLesson lesson, IElement element, HashSet<ITTSubjectGroup> subjectGroup = null)
    {
        if (element == null)
        {
            return false;
        }

        var matches = false;
        var subject = element as ITTSubject;
        if (subject != null)
        {
            if (lesson.Subject == null)
            {
                return false;
            }

            if (Settings.Fachgruppen)
            {
                if (subjectGroup == null)
                {
                    subjectGroup = GetSubjectGroupsBySubject(subject);
                }

                var unterrichtSubjectGroups = GetSubjectGroupsBySubject(lesson.Subject);

                // If either side belongs to a group, the groups must overlap: Algebra and Geometry
                // both in group Maths match; if neither has a group, only the same subject
                // matches.
                matches = subjectGroup.Any() || unterrichtSubjectGroups.Any()
                    ? subjectGroup.Overlaps(unterrichtSubjectGroups)
                    : subject.Equals(lesson.Subject);
            }
            else
            {
                matches = subject.Equals(lesson.Subject);
            }
        }
        else
        {
            var aClass = element as ITTClass;
            if (aClass != null)
            {
                matches = LessonMatchesClass(lesson, aClass);
            }
            else
            {
                var teacher = element as ITTTeacher;
                if (teacher != null)
                {
                    matches = teacher.Equals(lesson.Teacher);
                }
            }
        }

        return matches;
    }

    /// <summary>
    /// Same cached row-then-column test as in CreateCellData; the column is checked only when the
    /// row matches.
    /// </summary>
    public bool LessonMatchesRowCol(ITTLesson lesson, int iRow, int iCol, HashSet<ITTSubjectGroup> subjectGroup = null)
    {
        var lessonUnr = lesson.Id;
        Tuple<UInt32, Int32> keyRow = new Tuple<uint, int>(lessonUnr, iRow);
        bool matchesRow;
        if (!(LessonMapsValid && LessonMatchesElementInRow.TryGetValue(keyRow, out matchesRow)))
        {
            matchesRow = LessonMatchesElement(lesson, GetRowElement(iRow), subjectGroup);
            LessonMatchesElementInRow[keyRow] = matchesRow;
        }

        if (!matchesRow)
        {
            return false;
        }

        Tuple<UInt32, Int32> keyCol = new Tuple<uint, int>(lessonUnr, iCol);
        bool matchesCol;
        if (!(LessonMapsValid && LessonMatchesElementInCol.TryGetValue(keyCol, out matchesCol)))
        {
            matchesCol = LessonMatchesElement(lesson, GetColumnElement(iCol), subjectGroup);
            LessonMatchesElementInCol[keyCol] = matchesCol;
        }

        return matchesCol;
    }

    /// <summary>
    /// Under ABTEILUNGEN a class matches every lesson of its department, compared by department
    /// name; under STUNDENTAFELN every lesson held by a class sharing its lesson table; otherwise
    /// only lessons listing the class.
    /// </summary>
    public bool LessonMatchesClass(ITTLesson lesson, ITTClass aClass)
    {
        if (Settings.Gruppierung == LessonMatrixSettings.GruppierungEnum.ABTEILUNGEN && aClass.Department != null)
        {
            string departmentName;
            // A unit id mapped to one department name answers from the cache; otherwise the unit's
            // department is read, and a unit without one matches no department.
            if (LessonMapsValid && LessonDepartmentNameMap.TryGetValue(lesson.SchedulingUnit.Id, out departmentName))
            {
                return aClass.Department.Name.Equals(departmentName);
            }
            return aClass.Department.Name.Equals(lesson.SchedulingUnit.Department?.Name);
        }
        else if (Settings.Gruppierung == LessonMatrixSettings.GruppierungEnum.STUNDENTAFELN && aClass.LessonsTable != null)
        {
            if (LessonMapsValid)
            {
                return LessonTablesLessonMap.TryGetValue(aClass.LessonsTable.Name, out HashSet<ITTLesson> unterrichteDieseTabelleBehalt) && unterrichteDieseTabelleBehalt.Contains(lesson);
            }
            return lesson.Classes.Any(c => aClass.LessonsTable.Equals(c.LessonsTable));
        }
        else
        {
            if (LessonMapsValid)
            {
                return ClassLessonMap.TryGetValue(aClass.Name, out HashSet<ITTLesson> currUnterrichte) && currUnterrichte.Contains(lesson);
            }

            return lesson.Classes.Contains(aClass);
        }
    }

    /// <summary>
    ///     Gibt den Index des Tabellenelementes an der Stelle iGridRow zurück.
    /// </summary>
    /// <param name="iGridRow"></param>
    /// <returns></returns>
    public int GetElementIndexInCompareMode(int iGridRow)
    {
        var element_index = iGridRow / 2 + 1;
        return element_index;
    }

    /// <summary>
    ///     Prüft, ob die Zelle eine Vergleichszelle ist.
    /// </summary>
    public bool IsCompareCell(int iRow, int iCol)
    {
        return iRow % 2 != 0;
    }

    /// <summary>
    /// Gibt an welcher Type von Zelle im Grid erstellt werden soll.
    /// Soll es nach den Unterrichten gehen, wenn im Header Fach- bzw. Lehrerliste aktiv sind, dann gehen wir in diese Routinen rein.
    /// </summary>
    /// <returns></returns>
    public LessonMatrixDataType GetCellType()
    {
        if ((this.HorizontalType == LessonMatrixDataType.Teachers || this.VerticalType == LessonMatrixDataType.Teachers)
            && (this.HorizontalType == LessonMatrixDataType.Classes || this.VerticalType == LessonMatrixDataType.Classes))
        {
            return LessonMatrixDataType.Subjects;
        }

        if ((this.HorizontalType == LessonMatrixDataType.Teachers || this.VerticalType == LessonMatrixDataType.Teachers)
            && (this.HorizontalType == LessonMatrixDataType.Subjects || this.VerticalType == LessonMatrixDataType.Subjects))
        {
            return LessonMatrixDataType.Classes;
        }

        if ((this.HorizontalType == LessonMatrixDataType.Subjects || this.VerticalType == LessonMatrixDataType.Subjects)
            && (this.HorizontalType == LessonMatrixDataType.Classes || this.VerticalType == LessonMatrixDataType.Classes))
        {
            return LessonMatrixDataType.Teachers;
        }

        return LessonMatrixDataType.Undefined;
    }

    /// <summary>
    /// Shows a grouped element by its group name: a subject by its first subject group when
    /// Fachgruppen is on, a class by its department or lesson table under the matching grouping;
    /// otherwise the element's own name.
    /// </summary>
    public string GetElementNameForFilter(IElement element)
    {
        if (element is ITTSubject subject)
        {
            if (Settings.Fachgruppen)
            {
                var subjectGroups = GetSubjectGroupsBySubject(subject);
                if (subjectGroups.Any())
                {
                    return subjectGroups.First().Name;
                }
            }
        }
        else
        {
            if (element is ITTClass aClass)
            {
                if (Settings.Gruppierung == LessonMatrixSettings.GruppierungEnum.ABTEILUNGEN)
                {
                    if (aClass.Department != null)
                    {
                        return aClass.Department.Name;
                    }
                }
                else if (Settings.Gruppierung == LessonMatrixSettings.GruppierungEnum.STUNDENTAFELN)
                {
                    if (aClass.LessonsTable != null)
                    {
                        return aClass.LessonsTable.Name;
                    }
                }
            }
        }

        return element.Name;
    }

    public string GetGroupingName(IElement element)
    {
        return GetElementNameForFilter(element);
    }

    /// <summary>
    /// Row filter names come first, then column filter names, all joined with ", ".
    /// </summary>
    public void UpdateFilterText()
    {
        var text = "";
        foreach (IElement element in Settings.FilterRowElements)
        {
            if (text != "")
            {
                text = text + ", ";
            }

            text = text + GetElementNameForFilter(element);
        }

        foreach (IElement element in Settings.FilterColumnElements)
        {
            if (text != "")
            {
                text = text + ", ";
            }

            text = text + GetElementNameForFilter(element);
        }

        View.SetFilterText(text);
    }

    /// <summary>
    /// Temporarily lays out the grid with only the given elements, kept in the order of the current
    /// lists, computes the sums and reads the print rows and columns of the sum column and sum row
    /// as text. A full Populate then restores the normal matrix before drawing resumes.
    /// </summary>
    public LessonMatrixSumRowColInfo GetSumRowColInfo(List<IElement> visibleRowElements,
        List<IElement> visibleColElements)
    {
        View.SuspendDrawing();
        View.SaveCurrentSelection();

        VisibleRowElements = GetSortedElements(visibleRowElements, VisibleRowElements);
        VisibleColumnElements = GetSortedElements(visibleColElements, VisibleColumnElements);

        if (CompareMode)
        {
            CompareInfo?.FilterElements(VisibleRowElements, VisibleColumnElements);
        }

        BuildTemporarySubjectMaps();
        SetLessonMatrixHorizontal(VisibleColumnElements);
        SetLessonMatrixVertical(VisibleRowElements);

        BuildTemporaryLessonMaps();

        var cellData = CreateCellData();
        PopulateCellData(cellData);
        View.MakeAllRowsColumnsVisible();
        CleanSubjectGroups();
        CleanClassGrouping();
        CalculateSumCol();
        CalculateSumRow();

        LessonMatrixSumRowColInfo info = new LessonMatrixSumRowColInfo();

        List<string> sumRow = new List<string>();
        List<string> sumCol = new List<string>();

        var firstDataRow = StartRow - 1; // First Row that has data (Before StartRow is SumRow..)
        var firstDataCol = StartCol - 1;
        // Only rows the view marks for printing contribute, so the arrays match the printed
        // layout.
        for (var row = StartRow; row < View.Rows; row++)
        {
            if (View.IsPrintRow(row))
            {
                Object cellObj = View.GetCellString(row, firstDataCol);
                String str = "";
                if (cellObj != null)
                {
                    str = cellObj.ToString();
                }

                sumCol.Add(str);
            }
        }

        for (var col = StartCol; col < View.Cols; col++)
        {
            if (View.IsPrintCol(col))
            {
                Object cellObj = View.GetCellString(firstDataRow, col);
                String str = "";
                if (cellObj != null)
                {
                    str = cellObj.ToString();
                }

                sumRow.Add(str);
            }
        }

        info.SumRow = sumRow.ToArray();
        info.SumCol = sumCol.ToArray();

        if (CompareMode)
        {
            CompareInfo?.RestoreElements();
        }

        //Wiederherstellung des orginales Matrix
        Populate();

        View.RestoreSelection();
        View.ResumeDrawing();

        return info;
    }

    /// <summary>
    /// Exactly the negation of IsProposalLessons.
    /// </summary>
    public bool IsProposalTeachers()
    {
        return !IsProposalLessons();
    }

    /// <summary>
    /// True when either axis in the settings shows teachers.
    /// </summary>
    public bool IsProposalLessons()
    {
        // Wir schauen uns die Matrix an. Ist zwar ist Lehrer in X aber auch in der Y dann wollen wir Unterrichte vorschlagen.
        if (this.Settings.ZeilenArt == LessonMatrixDataType.Teachers ||
            this.Settings.SpaltenArt == LessonMatrixDataType.Teachers)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// In compare mode two grid rows share one element: rows 4 and 5 give (4 - 2) / 2 + 2 - 2 = 1.
    /// </summary>
    public int ConvertRow2ElementIndex(int iRow)
    {
        int index = iRow;
        if (CompareMode)
        {
            index = (iRow - StartRow) / 2 + StartRow;
        }

        return index - 2;
    }

    /// <summary>
    /// List index plus 2 gives the grid row; a missing element gives -1. The formula ignores
    /// compare mode.
    /// </summary>
    public int GetRowIndex(IElement element)
    {
        int index = VisibleRowElements.IndexOf(element);
        if (index < 0) return index;
        return index + 2;
    }

    /// <summary>
    /// Grid column minus 2; columns 0 and 1 give negative indices.
    /// </summary>
    public int ConvertColumn2ElementIndex(int iCol)
    {
        return iCol - 2;
    }

    public int GetColumnIndex(IElement element)
    {
        int index = VisibleColumnElements.IndexOf(element);
        if (index < 0) return index;
        return index + 2;
    }

    /// <summary>
    /// Does nothing while the maps are valid. Otherwise it clears both match caches and all lesson
    /// maps, then files each active lesson under the names of its classes, their lesson tables, its
    /// teacher, its unit's department, its subject and every group of that subject. Sets
    /// LessonMapsValid only at the end.
    /// </summary>
    private void BuildTemporaryLessonMaps()
    {
        if (LessonMapsValid)
        {
            return;
        }

        System.Diagnostics.Stopwatch mr12 = Tracer.TraceScopeEnter<LessonMatrixController>(this, "Profiling BuildTemporaryLessonMaps...");

        LessonMatchesElementInRow.Clear();
        LessonMatchesElementInCol.Clear();

        ClassLessonMap.Clear();
        DepartmentLessonMap.Clear();
        LessonTablesLessonMap.Clear();
        TeacherLessonMap.Clear();
        SubjectLessonsMap.Clear();
        SubjectGroupLessonsMap.Clear();
        LessonDepartmentNameMap.Clear();

        IEnumerable<ITTLesson> lessons = GetActiveLessons();
        foreach (var lesson in lessons.ToArray())
        {
            foreach (var aClass in lesson.Classes)
            {
                HashSet<ITTLesson> lessonSet = null;
                if (ClassLessonMap.ContainsKey(aClass.Name))
                {
                    lessonSet = ClassLessonMap[aClass.Name];
                }
                else
                {
                    lessonSet = new HashSet<ITTLesson>();
                    ClassLessonMap[aClass.Name] = lessonSet;
                }
                lessonSet?.Add(lesson);

                if (aClass.LessonsTable != null)
                {
                    if (LessonTablesLessonMap.ContainsKey(aClass.LessonsTable.Name))
                    {
                        lessonSet = LessonTablesLessonMap[aClass.LessonsTable.Name];
                    }
                    else
                    {
                        lessonSet = new HashSet<ITTLesson>();
                        LessonTablesLessonMap[aClass.LessonsTable.Name] = lessonSet;
                    }
                    lessonSet?.Add(lesson);
                }
            }

            if (lesson.Teacher != null)
            {
                HashSet<ITTLesson> lessonSet = null;
                if (TeacherLessonMap.ContainsKey(lesson.Teacher.Name))
                {
                    lessonSet = TeacherLessonMap[lesson.Teacher.Name];
                }
                else
                {
                    lessonSet = new HashSet<ITTLesson>();
                    TeacherLessonMap[lesson.Teacher.Name] = lessonSet;
                }
                lessonSet?.Add(lesson);
            }

            // The department comes from the scheduling unit, so all lessons of a unit fall under
            // the same department entry.
            ITTDepartment department = lesson.SchedulingUnit.Department;
            if (department != null)
            {
                HashSet<ITTLesson> lessonSet = null;
                if (DepartmentLessonMap.ContainsKey(department.Name))
                {
                    lessonSet = DepartmentLessonMap[department.Name];
                }
                else
                {
                    lessonSet = new HashSet<ITTLesson>();
                    DepartmentLessonMap[department.Name] = lessonSet;
                }
                lessonSet?.Add(lesson);

                // The unit id keeps the first department name recorded for it; a later lesson of
                // the same unit with another department does not change the entry.
                int unr = lesson.SchedulingUnit.Id;
                if (LessonDepartmentNameMap.ContainsKey(unr))
                {
                    if (LessonDepartmentNameMap[unr] != department.Name)
                    {
                        unr = -1;
                    }
                }
                else
                {
                    LessonDepartmentNameMap[unr] = department.Name;
                }
            }

            HashSet<ITTLesson> lessonSetForSubject = null;
            if (lesson.Subject != null && SubjectLessonsMap.ContainsKey(lesson.Subject.Name))
            {
                lessonSetForSubject = SubjectLessonsMap[lesson.Subject.Name];
            }
            else if (lesson.Subject != null)
            {
                lessonSetForSubject = new HashSet<ITTLesson>();
                SubjectLessonsMap[lesson.Subject.Name] = lessonSetForSubject;
            }

            lessonSetForSubject?.Add(lesson);
            if (lesson.Subject != null)
            {
                var subjectGroups = GetSubjectGroupsBySubject(lesson.Subject);
                foreach (var subjGroup in subjectGroups)
                {
                    lessonSetForSubject = null;

                    if (SubjectGroupLessonsMap.ContainsKey(subjGroup.Name))
                    {
                        lessonSetForSubject = SubjectGroupLessonsMap[subjGroup.Name];
                    }
                    else
                    {
                        lessonSetForSubject = new HashSet<ITTLesson>();
                        SubjectGroupLessonsMap[subjGroup.Name] = lessonSetForSubject;
                    }

                    lessonSetForSubject?.Add(lesson);
                }
            }
        }

        Tracer.TraceScopeLeave<LessonMatrixController>(this, mr12);

        LessonMapsValid = true;
    }

    /// <summary>
    /// Does nothing while valid; otherwise maps every subject name to the set of groups listing
    /// that subject, empty when there are none, and sets SubjectMapsValid.
    /// </summary>
    private void BuildTemporarySubjectMaps()
    {
        if (SubjectMapsValid)
        {
            return;
        }

        System.Diagnostics.Stopwatch mr12 = Tracer.TraceScopeEnter<LessonMatrixController>(this, "Profiling BuildTemporarySubjectMaps...");

        var subjects = SubjectService.GetAllSubjects();
        SubjectSubjectGroupMap.Clear();
        var subjectGroups = SubjectService.GetAllSubjectGroups();

        foreach (var subject in subjects)
        {
            var allSubjectgroupsContainingThis =
                subjectGroups.Where(sg => sg.Subjects.Contains(subject)).ToHashSet<ITTSubjectGroup>();
            SubjectSubjectGroupMap[subject.Name] = allSubjectgroupsContainingThis;
        }

        Tracer.TraceScopeLeave<LessonMatrixController>(this, mr12);

        SubjectMapsValid = true;
    }

    /// <summary>
    /// With valid maps the dictionary indexer is used, so a subject whose name is not among those
    /// from GetAllSubjects throws KeyNotFoundException; without them the groups are queried from
    /// the service on every call.
    /// </summary>
    private HashSet<ITTSubjectGroup> GetSubjectGroupsBySubject(ITTSubject subject)
    {
        if (SubjectMapsValid)
        {
            return SubjectSubjectGroupMap[subject.Name];
        }

        var subjectGroups = SubjectService.GetAllSubjectGroups().Where(sg => sg.Subjects.Contains(subject))
            .ToHashSet(); // das heißt ja nichts anderes als das Fach X in Fachgruppe Y liegt // Fach X kann in mehreren Gruppen liegen
        return subjectGroups;
    }
    #endregion
}
