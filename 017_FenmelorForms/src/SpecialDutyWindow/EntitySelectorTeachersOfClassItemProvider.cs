/*
 * Builds selector entries for the teachers who have lessons with the given classes in the
 * timetable horizon covering a given date, each with the subset of those classes they teach.
 * GetItems first collects, per class, the teachers of its lessons into a running list and a
 * teacher-to-classes map. It then emits one entry per distinct non-null teacher with that
 * teacher's mapped classes.
 */
using System.Collections.Generic;
using System.Linq;

using Fenmelor.Lingua;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using NodaTime;

namespace Fenmelor.Forms.SpecialDutyWindow
{
    public class EntitySelectorTeachersOfClassItemProvider : EntitySelector.EntitySelectorItemProvider
    {
        protected IEnumerable<ITTClass> Classes;
        protected LocalDate Date;

        public EntitySelectorTeachersOfClassItemProvider(IEnumerable<ITTClass> classes, LocalDate date)
        {
            Classes = classes;
            Date = date;
            // When classes are given, the name gets the same " (names)" suffix as the
            // regular-timetable provider.
            this.Name = LingNet.Instance.Txt(11215, "Lehrer"); // "Teachers";
            if(Classes != null)
            {
                var classnames = string.Join(", ",
                        from el in Classes
                        select el.Name);
                if(classnames != "")
                {
                    this.Name += " (" + classnames + ")";
                }
            }
        }

        public override IEnumerable<Fenmelor.Forms.EntitySelector.IEntitySelectorItem> GetItems()
        {
            var result = new List<EntitySelectorTTTeacherClassItem>();
            var  lessonService = TTLessonService.Instance;
            var horizonService = TTHorizonService.Instance;
            // One horizon, chosen from Date, is used for every class.
            var currentHorizon = horizonService.GetHorizonByDate(this.Date);

            var allTeachers = new List<ITTTeacher>();
            var dictTeacherClasses = new Dictionary<ITTTeacher, List<ITTClass>>();
            foreach(var classObj in this.Classes)
            {
                var teachers = from lesson in lessonService.GetLessonsByClassAndHorizon(classObj, currentHorizon)
                               select lesson.Teacher;
                // The teacher query is deferred and runs again in the loop below, so
                // GetLessonsByClassAndHorizon is evaluated twice per class.
                allTeachers.AddRange(teachers);
                // Null teachers are skipped. Each class is recorded once per teacher, so a teacher
                // with three lessons in 1a gets [1a], not three copies.
                foreach (var teacher in teachers.Where(t => t != null))
                {
                    List<ITTClass> classes;
                    if (!dictTeacherClasses.TryGetValue(teacher, out classes))
                    {
                        classes = new List<ITTClass>();
                        dictTeacherClasses[teacher] = classes;
                    }
                    if(classes.IndexOf(classObj) < 0)
                    {
                        classes.Add(classObj);
                    }
                }
            }
            // Distinct keeps first-seen order across classes, so teachers of the first class come
            // first. A teacher missing from the map gets an empty class list.
            foreach (var uniqueTeacher in allTeachers.Where(t => t != null).ToList().Distinct().ToList())
            {
                List<ITTClass> classes;
                if(!dictTeacherClasses.TryGetValue(uniqueTeacher, out classes))
                {
                    classes = new List<ITTClass>();
                }
                var teacherItem = new EntitySelectorTTTeacherClassItem(uniqueTeacher, classes);
                result.Add(teacherItem);
            }
            return result;
        }
    }
}
