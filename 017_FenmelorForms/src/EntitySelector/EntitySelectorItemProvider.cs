/*
 * Supplies the rows for an entity-selector list. Each concrete provider fetches entities from a
 * singleton service, wraps each one in its matching selector item type, and returns a new list on
 * every GetItems call. The base class holds the state that providers share: the display Name, a
 * HeaderProvider that defaults to EntitySelectorHeaderDefaultProvider, an optional Department
 * filter and an optional ItemHelper. The class, TT room and TT teacher providers query by
 * department only when Department is set, and otherwise fetch everything. The TT room and TT
 * teacher providers colour rows through ItemHelper, and the two teacher providers can leave out
 * question-mark teachers. The two header providers supply column captions for the list.
 */
using System.Collections.Generic;

using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services;
using Fenmelor.Services.Administration;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Forms.EntitySelector
{
    /// <summary>
    /// Item provider 
    /// </summary>
    public abstract class EntitySelectorItemProvider
    {
        /// <summary>
        /// Caption for the provider. Subclass constructors assign it from LingNet.Instance.Txt.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Every base constructor sets this to the default header provider. Because the setter is
        /// protected, only a subclass such as the sequence-rule provider can replace it.
        /// </summary>
        public IEntitySelectorHeaderProvider HeaderProvider { get; protected set; }

        /// <summary>
        /// When non-null, providers that check it ask their service for that department's entities
        /// only, using the DeparmentOnly relation. Null means all entities are listed.
        /// </summary>
        protected ITTDepartment Department;

        /// <summary>
        /// Optional helper that only the TT room and TT teacher providers consult, to colour each
        /// row by availability. It is read inside GetItems, so setting it after construction takes
        /// effect on the next call.
        /// </summary>
        public IEntitySelectorItemAvailabilityHelper ItemHelper { get; set; }

        public EntitySelectorItemProvider()
        {
            Department = null;
            Name = "";
            HeaderProvider = new EntitySelectorHeaderDefaultProvider();
        }

        public EntitySelectorItemProvider(ITTDepartment department)
        {
            Department = department;
            HeaderProvider = new EntitySelectorHeaderDefaultProvider();
        }

        public EntitySelectorItemProvider(TTRegularTime time)
        {
            Department = null;
            Name = "";
            HeaderProvider = new EntitySelectorHeaderDefaultProvider();
        }

        /// <summary>
        /// Implementations build a fresh list on every call, so the result reflects the service's
        /// data at call time rather than a cached snapshot.
        /// </summary>
        public abstract IEnumerable<IEntitySelectorItem> GetItems();

    }


    /// <summary>
    /// Class
    /// </summary>
    public class EntitySelectorTTClassItemProvider : EntitySelectorItemProvider
    {
        public EntitySelectorTTClassItemProvider() : base()
        {
            Init(null);
        }

        /// <summary>
        /// Chains to base() instead of base(department) and lets Init assign Department, so both
        /// constructors follow one initialisation path.
        /// </summary>
        public EntitySelectorTTClassItemProvider(ITTDepartment department) : base()
        {
            Init(department);
        }

        private void Init(ITTDepartment department)
        {
            Department = department;
            Name = LingNet.Instance.Txt(6030, 1);
        }

        /// <summary>
        /// Chooses the department-only query or the full class list depending on whether Department
        /// was supplied, then wraps each class in an EntitySelectorTTClassItem without filtering.
        /// </summary>
        public override IEnumerable<IEntitySelectorItem> GetItems()
        {
            TTClassService classService = TTClassService.Instance;

            IEnumerable<ITTClass>? classes = null;
            if (Department != null)
            {
                classes = classService.GetClassesByDepartment(Department, DepartmentRelation.DeparmentOnly);
            }
            else
            {
                classes = classService.GetAllClasses();
            }

            // The list is typed to the concrete item class and returned as
            // IEnumerable<IEntitySelectorItem>, which works because IEnumerable<T> is covariant.
            List<EntitySelectorTTClassItem> result = new List<EntitySelectorTTClassItem>();

            foreach (ITTClass ttClass in classes!)
            {
                EntitySelectorTTClassItem item = new EntitySelectorTTClassItem(ttClass);

                result.Add(item);
            }

            return result;
        }
    }

    /// <summary>
    /// Room 
    /// </summary>
    public class EntitySelectorTTRoomItemProvider : EntitySelectorItemProvider
    {
        /// <summary>
        /// This class has no department constructor, so Department stays null unless a subclass
        /// sets it, and GetItems then takes the all-rooms branch.
        /// </summary>
        public EntitySelectorTTRoomItemProvider() : base()
        {
            Name = LingNet.Instance.Txt(6032);

        }

        public override IEnumerable<IEntitySelectorItem> GetItems()
        {
            TTRoomService roomService = TTRoomService.Instance;

            IEnumerable<ITTRoom>? rooms = null;
            if (Department != null)
            {
                rooms = roomService.GetRoomsByDepartment(Department, RoomDepartmentRelation.DeparmentOnly);
            }
            else
            {
                rooms = roomService.GetAllRooms();
            }

            List<EntitySelectorTTRoomItem> result = new List<EntitySelectorTTRoomItem>();

            foreach (ITTRoom? ttItem in rooms!)
            {
                EntitySelectorTTRoomItem item = new EntitySelectorTTRoomItem(ttItem);
                // With a helper, an available room gets a White background and an unavailable one
                // Red. Without a helper, BackGroundColor keeps whatever default the item has.
                if (ItemHelper != null)
                {
                    if (ItemHelper.IsAvailable(ttItem))
                    {
                        item.BackGroundColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        item.BackGroundColor = System.Drawing.Color.Red;
                    }
                }

                result.Add(item);
            }

            return result;
        }
    }

    /// <summary>
    /// Room 
    /// </summary>
    public class EntitySelectorRoomItemProvider : EntitySelectorItemProvider
    {
        public EntitySelectorRoomItemProvider() : base()
        {
            Name = LingNet.Instance.Txt(6032);

        }

        /// <summary>
        /// Lists every administrative room from RoomService. There is no department filter or
        /// availability colouring here, unlike the TT room provider.
        /// </summary>
        public override IEnumerable<IEntitySelectorItem> GetItems()
        {

            IEnumerable <IRoom>? rooms = null;
            rooms = RoomService.Instance.GetAllRooms();

            List<EntitySelectorRoomItem> result = new List<EntitySelectorRoomItem>();

            foreach (IRoom? aItem in rooms!)
            {
                EntitySelectorRoomItem item = new EntitySelectorRoomItem(aItem);
              
                result.Add(item);
            }

            return result;
        }
    }

    /// <summary>
    /// TTStudent
    /// </summary>
    public class EntitySelectorTTStudentItemProvider : EntitySelectorItemProvider
    {
        public EntitySelectorTTStudentItemProvider() : base()
        {
            Name = LingNet.Instance.Txt(6019, 3);

        }

        /// <summary>
        /// Wraps every student returned by TTStudentService, with no filtering or colouring.
        /// </summary>
        public override IEnumerable<IEntitySelectorItem> GetItems()
        {
            TTStudentService itemService = TTStudentService.Instance;

            var items = itemService.GetAllStudents();

            List<EntitySelectorTTStudentItem> result = new List<EntitySelectorTTStudentItem>();

            foreach (ITTStudent? item in items!)
            {
                EntitySelectorTTStudentItem iteOut = new EntitySelectorTTStudentItem(item);

                result.Add(iteOut);
            }

            return result;
        }
    }

    /// <summary>
    /// Student
    /// </summary>
    public class EntitySelectorStudentItemProvider : EntitySelectorItemProvider
    {
        public EntitySelectorStudentItemProvider() : base()
        {
            Name = LingNet.Instance.Txt(6019, 3);

        }

        /// <summary>
        /// Same pattern as the TT student provider, but reads administrative students from
        /// StudentService.
        /// </summary>
        public override IEnumerable<IEntitySelectorItem> GetItems()
        {
            IEnumerable< IStudent>? items = StudentService.Instance.GetAllStudents();

            List<EntitySelectorStudentItem> result = new List<EntitySelectorStudentItem>();

            foreach (IStudent? aItem in items!)
            {
                EntitySelectorStudentItem iteOut = new EntitySelectorStudentItem(aItem);

                result.Add(iteOut);
            }

            return result;
        }
    }

    /// <summary>
    /// TT Lesson
    /// </summary>
    public class EntitySelectorTTLessonItemProvider : EntitySelectorItemProvider
    {
        public EntitySelectorTTLessonItemProvider() : base()
        {
            Name = LingNet.Instance.Txt(6024, 1);

        }

        public override IEnumerable<IEntitySelectorItem> GetItems()
        {
          
            // Which lessons appear is decided by the service's GetAllLessonsEffectiveInHorizon
            // query, not by any filter in this class.
            var items = TTLessonService.Instance.GetAllLessonsEffectiveInHorizon();

            List<EntitySelectorTTLessonItem> result = new List<EntitySelectorTTLessonItem>();

            foreach (ITTLesson? aItem in items!)
            {
                EntitySelectorTTLessonItem iteItem = new EntitySelectorTTLessonItem(aItem);

                result.Add(iteItem);
            }

            return result;
        }
    }

    /// <summary>
    /// TT SchedulingSequenceRule
    /// </summary>
    public class EntitySelectorTTSchedulingSequenceRuleItemProvider : EntitySelectorItemProvider
    {
        /// <summary>
        /// True only when the provider is built with a rule type. It makes GetItems fetch rules of
        /// that type instead of all rules.
        /// </summary>
        private bool UseType { get; set; }
        private SchedulingSequenceRuleType Type { get; set; }

        public EntitySelectorTTSchedulingSequenceRuleItemProvider(SchedulingSequenceRuleType type) : base()
        {
            Type = type;
            UseType = true;
            // Replaces the default header with the sequence-rule header, which gives a caption for
            // the Id column only.
            HeaderProvider = new EntitySelectorHeaderSchedulingSequenceRuleProvider();
            Name = LingNet.Instance.Txt(11503, 1);
        }

        /// <summary>
        /// Leaves UseType false, so Type keeps its default and GetItems lists every rule. Name is
        /// not assigned in this constructor.
        /// </summary>
        public EntitySelectorTTSchedulingSequenceRuleItemProvider() : base()
        {
            UseType = false;
            HeaderProvider = new EntitySelectorHeaderSchedulingSequenceRuleProvider();

        }

        public override IEnumerable<IEntitySelectorItem> GetItems()
        {
            TTSchedulingSequenceRuleService itemService = TTSchedulingSequenceRuleService.Instance;

            IEnumerable <ITTSchedulingSequenceRule>? items = null;
            if (UseType)
            {
                items = itemService.GetAllTTSchedulingSequenceRulesByType(Type);
            }
            else
            {
                items = itemService.GetAllTTSchedulingSequenceRules();
            }

            List<EntitySelectorTTSchedulingSequenceRuleItem> result = new List<EntitySelectorTTSchedulingSequenceRuleItem>();

            foreach (ITTSchedulingSequenceRule? item in items!)
            {
                EntitySelectorTTSchedulingSequenceRuleItem iteOut = new EntitySelectorTTSchedulingSequenceRuleItem(item);

                result.Add(iteOut);
            }

            return result;
        }
    }

    /// <summary>
    /// Lesson 
    /// </summary>
    public class EntitySelectorLessonItemProvider : EntitySelectorItemProvider
    {
        public EntitySelectorLessonItemProvider() : base()
        {
            Name = LingNet.Instance.Txt(6024, 1);

        }

        /// <summary>
        /// Fetches all lectures from LectureService and wraps each as an EntitySelectorLessonItem.
        /// </summary>
        public override IEnumerable<IEntitySelectorItem> GetItems()
        {

            IEnumerable<CsLecture>? lectures = null;
        
            lectures = LectureService.Instance.GetAllLectures();

            List<EntitySelectorLessonItem> result = new List<EntitySelectorLessonItem>();

            foreach (CsLecture? aLecture in lectures!)
            {
                EntitySelectorLessonItem item = new EntitySelectorLessonItem(aLecture);

                result.Add(item);
            }

            return result;
        }
    }

    /// <summary>
    /// TTTeacher 
    /// </summary>
    public class EntitySelectorTTTeacherItemProvider : EntitySelectorItemProvider
    {

        /// <summary>
        /// When false, GetItems skips teachers whose IsQuestionMarkTeacher is true. When true, all
        /// teachers returned by the service are listed.
        /// </summary>
        protected bool WithQuestionMarkTeacher { get; set; }

        public EntitySelectorTTTeacherItemProvider(bool bWithQuestionMarkTeacher) : base()
        {
            Init(null, bWithQuestionMarkTeacher);
        }

        public EntitySelectorTTTeacherItemProvider(ITTDepartment department, bool bWithQuestionMarkTeacher) : base()
        {
            Init(department, bWithQuestionMarkTeacher);
        }

        private void Init(ITTDepartment department, bool bWithQuestionMarkTeacher)
        {
            Department = department;
            WithQuestionMarkTeacher = bWithQuestionMarkTeacher;
            Name = LingNet.Instance.Txt(1902, 1);
        }

        public override IEnumerable<IEntitySelectorItem> GetItems()
        {
            TTTeacherService teacherService = TTTeacherService.Instance;

            IEnumerable<ITTTeacher>? teachers = null;
            if (Department != null)
            {
                teachers = teacherService.GetTeachersByDepartment(Department, DepartmentRelation.DeparmentOnly);
            } else
            {
                teachers = teacherService.GetAllTeachers();
            }

            List<EntitySelectorTTTeacherItem> result = new List<EntitySelectorTTTeacherItem>();

            foreach (ITTTeacher ttTeacher in teachers!)
            {
                // For example, with the flag false a question-mark teacher fails both conditions
                // and is skipped, while a regular teacher passes the second condition and is kept.
                if (WithQuestionMarkTeacher || !ttTeacher.IsQuestionMarkTeacher)
                {

                    EntitySelectorTTTeacherItem item = new EntitySelectorTTTeacherItem(ttTeacher);
                    // Colouring applies only to teachers that passed the filter: White if the
                    // helper reports available, Red otherwise, and unchanged when no helper is
                    // set.
                    if (ItemHelper != null)
                    {
                        if (ItemHelper.IsAvailable(ttTeacher))
                        {
                            item.BackGroundColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            item.BackGroundColor = System.Drawing.Color.Red;
                        }
                    }

                    result.Add(item);
                }
            }

            return result;
        }
    }

    /// <summary>
    /// Teacher 
    /// </summary>
    public class EntitySelectorTeacherItemProvider : EntitySelectorItemProvider
    {
        protected IEnumerable<ITeacher>? Teachers;

        protected bool WithQuestionMarkTeacher { get; set; }

        public EntitySelectorTeacherItemProvider(bool bWithQuestionMarkTeacher) : base()
        {
            WithQuestionMarkTeacher = bWithQuestionMarkTeacher;
            Name = LingNet.Instance.Txt(1902, 1);
        }

        /// <summary>
        /// Reads every teacher through the ITeacherService interface, with no department filter or
        /// colouring. Question-mark teachers are dropped unless the flag allows them.
        /// </summary>
        public override IEnumerable<IEntitySelectorItem> GetItems()
        {
            IEnumerable<ITeacher>? teachers = null;
            teachers = ((ITeacherService)TeacherService.Instance).GetAllTeachers();

            List<EntitySelectorTeacherItem> result = new List<EntitySelectorTeacherItem>();

            foreach (ITeacher aTeacher in teachers!)
            {
                if (WithQuestionMarkTeacher || !aTeacher.IsQuestionMarkTeacher)
                {

                    EntitySelectorTeacherItem item = new EntitySelectorTeacherItem(aTeacher);
                   
                    result.Add(item);
                }
            }

            return result;
        }
    }


    /// <summary>
    /// Header Content Default
    /// </summary>
    public class EntitySelectorHeaderDefaultProvider : IEntitySelectorHeaderProvider 
    {


        /// <summary>
        /// Virtual and zero by default, so no extra columns are shown unless a subclass overrides
        /// this together with GetHeaderAdditionalColumn.
        /// </summary>
        public virtual int AdditionalColumns
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Only the Id and Description columns get captions. Any other column value yields an empty
        /// string.
        /// </summary>
        public string GetHeaderText(EntitySelectorColumnEnum Column)
        {
            if (Column == EntitySelectorColumnEnum.Id)
            {
                return LingNet.Instance.Txt(1001, 1);
            }
            else if (Column == EntitySelectorColumnEnum.Description)
            {
                return LingNet.Instance.Txt(1002, 1);
            }

            return "";
        }

        public virtual string GetHeaderAdditionalColumn(int iCol)
        {
            return "";
        }
    }

    /// <summary>
    /// Sequence Rule Header
    /// </summary>
    public class EntitySelectorHeaderSchedulingSequenceRuleProvider : IEntitySelectorHeaderProvider
    {
        public int AdditionalColumns
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gives a caption only for the Id column. Description and any other column yield an empty
        /// header.
        /// </summary>
        public string GetHeaderText(EntitySelectorColumnEnum Column)
        {

            if (Column == EntitySelectorColumnEnum.Id)
            {
                return LingNet.Instance.Txt(1001, 1);
            }

            return "";
        }

        /// <summary>
        /// Ignores iCol. With AdditionalColumns at zero, no extra column is requested.
        /// </summary>
        public string GetHeaderAdditionalColumn(int iCol)
        {
            return "";
        }


    }

}
