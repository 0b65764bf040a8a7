/*
 * Turns the choices of a special-duty dialog into a list of SpecialDutyFragment objects. The
 * choices are a date, an inclusive period range, classes, teachers, subject, rooms, student group
 * and text, and the list holds one fragment per period and per teacher/class combination.
 * CreateSpecialDuties rebuilds that list from scratch. The Update methods instead clone the
 * fragments already in each period and swap one dimension, so edits held on individual fragments
 * carry over. Every rebuild reads PeriodFrom, PeriodTo and Date as they stand, so these must be
 * set before an Update call. Periods are mapped to time grid slots of the weekday of Date,
 * combo-box providers come from the singleton services, and the entity-selector types below supply
 * teacher/class rows for selection lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.Forms.Controls.ComboBox;
using Fenmelor.Forms.EntitySelector;
using Fenmelor.FrameworkExtensions;
using Fenmelor.FrameworkExtensions.Time;
using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Administration;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Forms.SpecialDutyWindow
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class SpecialDutyWindowController
    {
        /// <summary>
        /// Backing field for Date; the constructor writes it directly so that the fragment list is
        /// built only once, after every other field is set.
        /// </summary>
        protected DateTime _Date;
        /// <summary>
        /// Setting Date rebuilds all fragments through CreateSpecialDuties, which drops anything
        /// done to them by the Update methods.
        /// </summary>
        public DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                _Date = value;
                CreateSpecialDuties();
            }
        }
        public List<ITTClass> Classes { get; set; }
        public List<ITTTeacher> Teachers { get; set; }
        public ITTSubject Subject { get; set; }
        public List<ITTRoom> Rooms { get; set; }
        public ITTStudentGroup StudentGroup { get; set; }
        public DateTime MinDate { get; set; }
        public DateTime MaxDate { get; set; }
        public int MinPeriod { get; set; }
        public int MaxPeriod { get; set; }
        /// <summary>
        /// PeriodFrom and PeriodTo bound an inclusive range walked by every rebuild; when
        /// PeriodFrom is greater than PeriodTo the loops never run and no fragments result.
        /// </summary>
        public int PeriodFrom { get; set; }
        public int PeriodTo { get; set; }
        public string Text { get; set; }
        public List<SpecialDutyFragment> SpecialDuties { get; set; }
        public ISpecialDutyWindow View { get; set; }
        /// <summary>
        /// Starts empty and must be filled before GetSlotFrom, GetSlotTo or GetWeekTimeRange can
        /// return anything but null.
        /// </summary>
        public IList<TTTimeGridSlot> TimeSlots { get; set; }
        protected TTSubjectService SubjectService { get; set; }
        protected TTClassService ClassService { get; set; }
        protected TTTeacherService TeacherService { get; set; }
        protected TTRoomService RoomService { get; set; }
        protected TTStudentService StudentService { get; set; }
        protected TTDepartmentService DepartmentService { get; set; }
        /// <summary>
        /// Chosen in UpdateHomeRooms: when true the teacher's home room is used, otherwise the home
        /// room of the fragment's first class.
        /// </summary>
        protected Boolean TeachersRoomPrinciple { get; set; }


        public SpecialDutyWindowController(DateTime date, DateTime minDate, DateTime maxDate, int minPeriod, int maxPeriod, Boolean bTeachersRoomPrinciple)
        {
            SubjectService = TTSubjectService.Instance;
            ClassService = TTClassService.Instance;
            TeacherService = TTTeacherService.Instance;
            RoomService = TTRoomService.Instance;
            StudentService = TTStudentService.Instance;
            DepartmentService = TTDepartmentService.Instance;
            _Date = date;
            Classes = new List<ITTClass>();
            Teachers = new List<ITTTeacher>();
            Subject = null;
            Rooms = new List<ITTRoom>();
            StudentGroup = null;
            Text = "";
            MinDate = minDate;
            MaxDate = maxDate;
            MinPeriod = minPeriod;
            MaxPeriod = maxPeriod;
            // Both ends start at MinPeriod, so the initial range covers one period.
            PeriodFrom = MinPeriod;
            PeriodTo = MinPeriod;

            TeachersRoomPrinciple = bTeachersRoomPrinciple;

            TimeSlots = new List<TTTimeGridSlot>();

            // Called last because it reads Classes, Teachers, Rooms, Text and the period range
            // assigned above.
            CreateSpecialDuties();
        }

        /// <summary>
        /// Builds fragments from the controller's current fields, discarding the old list. With
        /// teachers it makes one fragment per period, teacher and class; for example, periods 2 to
        /// 3, two teachers and three classes give 2 × 2 × 3 = 12 fragments. Without teachers it
        /// makes one teacherless fragment per period and class.
        /// </summary>
        public void CreateSpecialDuties()
        {
            List<ITTClass> classesTemp = new List<ITTClass>(Classes);

            // A null placeholder lets each teacher still get one classless fragment per period
            // when no class is selected; the branch without teachers walks Classes itself, so with
            // neither teachers nor classes the list ends up empty.
            if (classesTemp.Count == 0)
            {
                classesTemp.Add(null);
            }
            SpecialDuties = new List<SpecialDutyFragment>();

            for (int Period = PeriodFrom; Period <= PeriodTo; Period++)
            {
                if (Teachers == null ||
                    Teachers.Count == 0)
                {
                    foreach (ITTClass aClass in Classes)
                    {
                        SpecialDutyFragment sdf = new SpecialDutyFragment(Date, Period);
                        sdf.Date = Date;
                        if (aClass != null)
                        {
                            sdf.Classes.Add(aClass);
                        }
                        sdf.Teacher = null;
                        // Each fragment gets its own copy of Rooms, so later changes to one
                        // fragment's rooms leave the shared list and other fragments untouched.
                        sdf.Rooms = new List<ITTRoom>(Rooms);
                        sdf.Subject = Subject;
                        sdf.StudentGroup = StudentGroup;
                        sdf.Text = Text;
                        SpecialDuties.Add(sdf);
                    }
                }
                else
                {
                    foreach (ITTTeacher aTeacher in Teachers)
                    {
                        foreach (ITTClass aClass in classesTemp)
                        {
                            SpecialDutyFragment sdf = new SpecialDutyFragment(Date, Period);
                            sdf.Date = Date;
                            if (aClass != null)
                            {
                                sdf.Classes.Add(aClass);
                            }
                            sdf.Teacher = aTeacher;
                            sdf.Rooms = new List<ITTRoom>(Rooms);
                            sdf.Subject = Subject;
                            sdf.StudentGroup = StudentGroup;
                            sdf.Text = Text;
                            SpecialDuties.Add(sdf);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Replaces the class of every fragment: each fragment in a period is cloned once per
        /// class, and the clone keeps only that class. For example, two fragments in period 4 (two
        /// teachers) and classes A and B give four fragments. With an empty class list no clones
        /// are made and every fragment is removed.
        /// </summary>
        public void UpdateClasses(List<ITTClass> classes)
        {

            Classes = classes;

            List<SpecialDutyFragment> specialDutiesTemp = new List<SpecialDutyFragment>();

            for (int Period = PeriodFrom; Period <= PeriodTo; Period++)
            {
                // Only periods inside the current range are carried over; a period without
                // fragments gets one blank seed fragment, so widening the range still yields
                // entries for the new periods.
                List<SpecialDutyFragment> sdfsInPeriod = SpecialDuties.Where(sd => sd.Period == Period).ToList();
                if (sdfsInPeriod.Count == 0)
                {
                    sdfsInPeriod.Add(new SpecialDutyFragment(Date, Period));
                }

                foreach (SpecialDutyFragment sdf in sdfsInPeriod)
                {
                    foreach (ITTClass aClass in Classes)
                    {
                        SpecialDutyFragment sdfNew = sdf.Clone();
                        sdfNew.Classes.Clear();
                        sdfNew.Classes.Add(aClass);
                        specialDutiesTemp.Add(sdfNew);
                    }
                }

            }

            // Distinct drops fragments that SpecialDutyFragment's equality treats as the same.
            SpecialDuties = specialDutiesTemp.Distinct().ToList();
        }

        /// <summary>
        /// Replaces the teacher of every fragment: each fragment in a period is cloned once per
        /// teacher, keeping its classes, rooms and other values.
        /// </summary>
        public void UpdateTeachers(List<ITTTeacher> teachers)
        {
            Teachers = teachers;

            List<ITTTeacher> teachersTemp = new List<ITTTeacher>(Teachers);

            // With no teachers a null placeholder keeps one teacherless clone of each fragment
            // instead of emptying the list.
            if (teachersTemp.Count == 0)
            {
                teachersTemp.Add(null);
            }

            List<SpecialDutyFragment> specialDutiesTemp = new List<SpecialDutyFragment>();

            for (int Period = PeriodFrom; Period <= PeriodTo; Period++)
            {
                List<SpecialDutyFragment> sdfsInPeriod = SpecialDuties.Where(sd => sd.Period == Period).ToList();
                if (sdfsInPeriod.Count == 0)
                {
                    sdfsInPeriod.Add(new SpecialDutyFragment(Date, Period));
                }

                foreach (SpecialDutyFragment sdf in sdfsInPeriod)
                {
                    foreach (ITTTeacher aTeacher in teachersTemp)
                    {
                        SpecialDutyFragment sdfNew = sdf.Clone();
                        sdfNew.Teacher = aTeacher;
                        specialDutiesTemp.Add(sdfNew);
                    }
                }

            }

            SpecialDuties = specialDutiesTemp.Distinct().ToList();
        }

        /// <summary>
        /// Rebuilds fragments from selector rows, each pairing a teacher with its classes and
        /// optional slots. Every fragment in a period is cloned once per applicable row, and the
        /// clone's classes become that row's classes. Classes and Teachers are cleared and
        /// refilled, without duplicates, from the rows actually used, so they end up matching the
        /// fragments.
        /// </summary>
        public void UpdateTeachersWithMultipleClassesAndSlots(IEnumerable<EntitySelectorTTTeacherClassWithSlotsItem> items)
        {

            List<EntitySelectorTTTeacherClassWithSlotsItem> temp = items.ToList();

            // The placeholder copies Classes before the Clear call below; in the other order it
            // would carry no classes.
            if (temp.Count == 0)
            {
                temp.Add(new EntitySelectorTTTeacherClassWithSlotsItem(null, new List<ITTClass>(Classes), new List<TTTimeGridSlot>()));
            }
            Classes.Clear();
            Teachers.Clear();
            List<SpecialDutyFragment> specialDutiesTemp = new List<SpecialDutyFragment>();

            for (int Period = PeriodFrom; Period <= PeriodTo; Period++)
            {
                List<SpecialDutyFragment> sdfsInPeriod = SpecialDuties.Where(sd => sd.Period == Period).ToList();
                if (sdfsInPeriod.Count == 0)
                {
                    sdfsInPeriod.Add(new SpecialDutyFragment(Date, Period));
                }

                foreach (EntitySelectorTTTeacherClassWithSlotsItem item in temp)
                {
                    // A row with slots applies only to periods whose SlotOfDay matches one of
                    // them, while a row without slots applies to every period. For example, slots
                    // 3 and 5 over periods 2 to 5 yield fragments for periods 3 and 5 only.
                    if (item.Slots.Count != 0)
                    {
                        if (item.Slots.Count(slot => slot.SlotOfDay == Period) <= 0)
                        {
                            continue;
                        }
                    }
                    foreach (SpecialDutyFragment sdf in sdfsInPeriod)
                    {
                        SpecialDutyFragment sdfNew = sdf.Clone();

                        sdfNew.Teacher = item.Teacher;
                        sdfNew.Classes.Clear();
                        sdfNew.Classes.AddRange(item.Classes);
                        specialDutiesTemp.Add(sdfNew);

                        foreach (ITTClass aClass in item.Classes)
                        {
                            if (Classes.IndexOf(aClass) < 0)
                            {
                                Classes.Add(aClass);
                            }
                        }

                        // A null teacher from the placeholder row is not added to Teachers.
                        if (item.Teacher != null &&
                            Teachers.IndexOf(item.Teacher) < 0)
                        {
                            Teachers.Add(item.Teacher);
                        }
                    }
                }
            }

            SpecialDuties = specialDutiesTemp.Distinct().ToList();
        }

        /// <summary>
        /// Like UpdateTeachersWithMultipleClassesAndSlots but without a slot filter, and it makes
        /// one clone per class of each row rather than one clone holding all of them. Each clone
        /// also gains its class's home room. When no rows are given and Classes is empty, the
        /// placeholder row has no classes and the result is empty.
        /// </summary>
        public void UpdateTeachersWithSingleClasses(IEnumerable<EntitySelectorTTTeacherClassItem> items)
        {

            List<EntitySelectorTTTeacherClassItem> temp = items.ToList();

            if (temp.Count == 0)
            {
                temp.Add(new EntitySelectorTTTeacherClassItem(null, new List<ITTClass>(Classes)));
            }
            Classes.Clear();
            Teachers.Clear();
            List<SpecialDutyFragment> specialDutiesTemp = new List<SpecialDutyFragment>();

            for (int Period = PeriodFrom; Period <= PeriodTo; Period++)
            {
                List<SpecialDutyFragment> sdfsInPeriod = SpecialDuties.Where(sd => sd.Period == Period).ToList();
                if (sdfsInPeriod.Count == 0)
                {
                    sdfsInPeriod.Add(new SpecialDutyFragment(Date, Period));
                }

                foreach (EntitySelectorTTTeacherClassItem item in temp)
                {
                    foreach (SpecialDutyFragment sdf in sdfsInPeriod)
                    {
                        foreach (ITTClass aClass in item.Classes)
                        {
                            SpecialDutyFragment sdfNew = sdf.Clone();

                            sdfNew.Teacher = item.Teacher;
                            sdfNew.Classes.Clear();
                            sdfNew.Classes.Add(aClass);

                            // The home room is appended to the rooms taken over from the cloned
                            // fragment, not put in their place.
                            if (aClass.HomeRoom != null)
                            {
                                sdfNew.Rooms.Add(aClass.HomeRoom);
                            }
                           
                            specialDutiesTemp.Add(sdfNew);

                            if (Classes.IndexOf(aClass) < 0)
                            {
                                Classes.Add(aClass);
                            }

                        }

                        if (item.Teacher != null &&
                            Teachers.IndexOf(item.Teacher) < 0)
                        {
                            Teachers.Add(item.Teacher);
                        }
                    }
                }
            }

            SpecialDuties = specialDutiesTemp.Distinct().ToList();
        }

        /// <summary>
        /// Replaces each fragment's rooms with a single home room chosen by TeachersRoomPrinciple;
        /// a fragment with no teacher, no class, or no home room keeps its current rooms.
        /// </summary>
        public void UpdateHomeRooms()
        {
            foreach (SpecialDutyFragment sdf in SpecialDuties)
            {
                if (TeachersRoomPrinciple)
                {
                    if (sdf.Teacher != null &&
                        sdf.Teacher.HomeRoom != null)
                    {
                        sdf.Rooms.Clear();
                        sdf.Rooms.Add(sdf.Teacher.HomeRoom);
                    }
                }
                else
                {
                    ITTClass aClass = sdf.Classes.FirstOrDefault();
                    if (aClass != null &&
                        aClass.HomeRoom != null)
                    {
                        sdf.Rooms.Clear();
                        sdf.Rooms.Add(aClass.HomeRoom);
                    }
                }
                
            }
        }

        /// <summary>
        /// Stores the subject as the default for later rebuilds and sets it on every existing
        /// fragment.
        /// </summary>
        public void UpdateSubject(ITTSubject subject)
        {
            Subject = subject;
            foreach (SpecialDutyFragment sdf in SpecialDuties)
            {
                sdf.Subject = subject;
            }
        }
        public void UpdateRooms(List<ITTRoom> rooms)
        {
            Rooms = rooms;
            foreach (SpecialDutyFragment sdf in SpecialDuties)
            {
                // Each fragment gets a separate copy of the list, as in CreateSpecialDuties.
                sdf.Rooms = new List<ITTRoom>(rooms);
            }
        }
        public void UpdateStudentGroup(ITTStudentGroup sg)
        {
            StudentGroup = sg;
            foreach (SpecialDutyFragment sdf in SpecialDuties)
            {
                sdf.StudentGroup = sg;
            }
        }
        /// <summary>
        /// Stores the default text but fills it in only where a fragment's text equals the empty
        /// string, so text already entered on a fragment is kept; a null text is not replaced.
        /// </summary>
        public void UpdateText(string text)
        {
            Text = text;
            foreach (SpecialDutyFragment sdf in SpecialDuties)
            {
                if (sdf.Text == "")
                {
                    sdf.Text = text;
                }
            }
        }

        /// <summary>
        /// Joins names with ", "; an empty sequence gives an empty string.
        /// </summary>
        public string GetClassesText(IEnumerable<ITTClass> classes)
        {
            return string.Join(", ", classes.Select(aClass => aClass.Name));
        }
        public string GetTeachersText(IEnumerable<ITTTeacher> teachers)
        {
            return string.Join(", ", teachers.Select(aTeacher => aTeacher.Name));
        }
        public string GetRoomsText(IEnumerable<ITTRoom> rooms)
        {
            return string.Join(", ", rooms.Select(aRoom => aRoom.Name));
        }

        public IComboBoxItemProvider GetSubjectsItemProvider()
        {
            // The subject list follows whatever department is active at call time, so a new
            // provider reflects later department changes.
            ITTDepartment activeDepartment = DepartmentService.GetActiveDepartment();
            // DepartmentRelation.IncludeDepartmentless is passed to the subject service together with the active
            // department.
            IEnumerable<ITTSubject> subjects = SubjectService.GetSubjectsByDepartment(activeDepartment, DepartmentRelation.IncludeDepartmentless);
            SubjectItemProvider subjItemProvider = new SubjectItemProvider();
            subjItemProvider.SetSubjects(subjects);
            return subjItemProvider;
        }

        public IComboBoxItemProvider GetClassItemProvider()
        {
            ITTDepartment activeDepartment = DepartmentService.GetActiveDepartment();
            IEnumerable<ITTClass> clis = ClassService.GetClassesByDepartment(activeDepartment, DepartmentRelation.IncludeDepartmentless);
            ClassItemProvider clItemProvider = new ClassItemProvider();
            clItemProvider.SetClasses(clis);
            return clItemProvider;
        }
        public IComboBoxItemProvider GetTeacherItemProvider()
        {
            ITTDepartment activeDepartment = DepartmentService.GetActiveDepartment();
            IEnumerable<ITTTeacher> teachers = TeacherService.GetTeachersByDepartment(activeDepartment, DepartmentRelation.IncludeDepartmentless);
            TeacherItemProvider items = new TeacherItemProvider();
            items.SetTeachers(teachers);
            return items;
        }
        public IComboBoxItemProvider GetRoomItemProvider()
        {
            ITTDepartment activeDepartment = DepartmentService.GetActiveDepartment();
            IEnumerable<ITTRoom> rs = RoomService.GetRoomsByDepartment(activeDepartment, RoomDepartmentRelation.IncludeDepartmentless);
            RoomItemProvider items = new RoomItemProvider();
            items.SetRooms(rs);
            return items;
        }
        public IComboBoxItemProvider GetStudentGroupItemProvider()
        {
            // Student groups are not filtered by department, unlike the other providers.
            IReadOnlyList<ITTStudentGroup> sgs = StudentService.GetAllStudentGroups();
            StudentGroupItemProvider items = new StudentGroupItemProvider();
            items.SetStudentGroups(sgs, null);
            return items;
        }

        /// <summary>
        /// The result keeps the order of TimeSlots, and GetSlotFrom and GetSlotTo pick slots from
        /// it by position.
        /// </summary>
        protected IList<TTTimeGridSlot> GetDaySlots()
        {
            // only select slots for selected day
            // day of Date to TTTimeGridSlot.WeekTime.Start.Day
            return TimeSlots.Where(slot => slot.WeekTime.Start.Day.AsInt() == Date.DayOfWeek.AsInt()).ToList();
        }

        /// <summary>
        /// Maps PeriodFrom to a slot by its offset from MinPeriod, and uses index 0 when PeriodFrom
        /// is zero or below. For example, MinPeriod 1 and PeriodFrom 3 give index 2, the third slot
        /// of that day. Returns null when the day has too few slots.
        /// </summary>
        public TTTimeGridSlot GetSlotFrom()
        {
            // get all slots into a list, where the dayOfWeek is equal to the selected date
            int From = (PeriodFrom > 0 ? PeriodFrom - MinPeriod : 0);
            IList<TTTimeGridSlot> slots = GetDaySlots();
            if (From < slots.Count)
            {
                return slots.ElementAt(From);
            }
                
            return null;
        }
        public TTTimeGridSlot GetSlotTo()
        {
            // Same mapping as GetSlotFrom, applied to PeriodTo.
            int To = (PeriodTo > 0 ? PeriodTo - MinPeriod : 0);
            IList<TTTimeGridSlot> slots = GetDaySlots();
            if (To < slots.Count)
            {
                return slots.ElementAt(To);
            }
            return null;
        }

        /// <summary>
        /// Spans from the start of the first period's slot to the end of the last one's; null when
        /// either end has no slot.
        /// </summary>
        public WeekTimeRange GetWeekTimeRange()
        {
            TTTimeGridSlot From = GetSlotFrom();
            TTTimeGridSlot To = GetSlotTo();

            if (From == null || To == null)
            {
                return null;
            }

            return new WeekTimeRange(From.WeekTime.Start, To.WeekTime.End);
        }

        public ITTDepartment GetActiveDepartment()
        {
            return DepartmentService.GetActiveDepartment();
        }


        
    }

    /// <summary>
    /// Selector row for a teacher that also carries a list of classes; the list is copied, so later
    /// changes to the passed sequence do not affect the row.
    /// </summary>
    public class EntitySelectorTTTeacherClassItem : EntitySelectorTTTeacherItem
    {
        public List<ITTClass> Classes { get; protected set; }

        public EntitySelectorTTTeacherClassItem(ITTTeacher aTeacher, IEnumerable<ITTClass> classes) : base(aTeacher)
        {
            Classes = new List<ITTClass>(classes);
        }


        /// <summary>
        /// Column 0 shows the class names; any other column is empty.
        /// </summary>
        public override string GetAdditionalColumnContent(int iAdditionalCol)
        {
            if (iAdditionalCol == 0)
            {
                return string.Join(", ", Classes.Select(aClass => aClass.Name));
            }
            return "";
        }
    }

    /// <summary>
    /// Adds time grid slots to the row; UpdateTeachersWithMultipleClassesAndSlots uses them to
    /// restrict the row to matching periods.
    /// </summary>
    public class EntitySelectorTTTeacherClassWithSlotsItem : EntitySelectorTTTeacherClassItem
    {
        public List<TTTimeGridSlot> Slots { get; protected set; }

        public EntitySelectorTTTeacherClassWithSlotsItem(ITTTeacher aTeacher, IEnumerable<ITTClass> classes, IEnumerable<TTTimeGridSlot> slots) : base(aTeacher, classes)
        {
            Slots = new List<TTTimeGridSlot>(slots);
        }

        /// <summary>
        /// Column 0 lists class names and column 1 lists the SlotOfDay numbers of the slots, both
        /// joined with ", ".
        /// </summary>
        public override string GetAdditionalColumnContent(int iAdditionalCol)
        {
            String s = "";
            if (iAdditionalCol == 0)
            {
                s = string.Join(", ", Classes.Select(aClass => aClass.Name));
            }
            else if (iAdditionalCol == 1)
            {
                s = string.Join(", ", Slots.Select(slot => slot.SlotOfDay));
            }

            return s;
        }
    }

    /// <summary>
    /// Header for the teacher/class selector, with one extra column whose caption comes from
    /// LingNet.
    /// </summary>
    public class EntitySelectorTTClassTeacherHeaderProvider : EntitySelectorHeaderDefaultProvider
    {
        public override int AdditionalColumns
        {
            get
            {
                return 1;
            }
        }
        public override string GetHeaderAdditionalColumn(int iCol)
        {
            if (iCol == 0)
            {
                return LingNet.Instance.Txt(1051, 2);
            }

            return "";
        }
    }

    /// <summary>
    /// Offers the class teachers of the given classes as selector rows, each paired with one class.
    /// </summary>
    public class EntitySelectorTTClassTeacherItemProvider : EntitySelectorItemProvider
    {

        protected IEnumerable<ITTClass> Classes;

        public EntitySelectorTTClassTeacherItemProvider(IEnumerable<ITTClass> classes)
        {
            HeaderProvider = new EntitySelectorTTClassTeacherHeaderProvider();
            Classes = classes;

            // The provider name is a localized caption followed by the class names in parentheses,
            // which are left off when there are no classes or the names join to an empty string.
            Name = LingNet.Instance.Txt(11215, 2);
            if (Classes != null)
            {
                string classStr = string.Join(", ", Classes.Select(aClass => aClass.Name));
                if (classStr != "")
                {
                    Name += " (" + classStr + ")";
                }
            }
        }

        public override IEnumerable<IEntitySelectorItem> GetItems()
        {
            List<EntitySelectorTTTeacherClassItem> items = new List<EntitySelectorTTTeacherClassItem>();
            foreach (ITTClass aClass in Classes)
            {
                foreach (ITTTeacher aTeacher in aClass.ClassTeachers)
                {
                    // A teacher shared by several classes appears once and carries only the first
                    // class in which it was met.
                    if (items.Where(item => item.Teacher == aTeacher).Count() <= 0)
                    {
                        EntitySelectorTTTeacherClassItem newItem = new EntitySelectorTTTeacherClassItem(aTeacher, new List<ITTClass>() { aClass });
                        items.Add(newItem);
                    }
                }
            }
            return items.Cast<IEntitySelectorItem>();
        }
    }
}
