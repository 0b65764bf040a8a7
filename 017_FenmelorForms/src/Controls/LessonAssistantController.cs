/*
 * Keeps its own lists of teachers, classes, subjects, scheduling units and lesson tables in step
 * with entity notifications, and pushes summary figures into a view. The constructor starts with
 * empty lists and subscribes to entity notifications for five types plus the custom
 * "ReductionChanged" notification. A New, Altered or Deleted notification updates the matching
 * list and then calls UpdateView. UpdateView works out three figures from the lists and takes the
 * rest from the calculation engine. Dispose ends the subscriptions, and the Help and
 * OpenWindowGroup events pass a section on to subscribers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Notification;

namespace Fenmelor.Forms.Controls
{
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class HelpEventArgs : EventArgs
    {

        /// <summary>
        /// The section help was asked for; InvokeHelp sets it before raising Help.
        /// </summary>
        public LessonAssistantSection Section { get; set; }

        public HelpEventArgs()
        {
        }
    }

    [CppExport.Class(true, false, true, false, false, false, false)]
    public class OpenWindowGroupEventArgs : EventArgs
    {

        /// <summary>
        /// The section whose windows should open; InvokeWindowGroup sets it before raising
        /// OpenWindowGroup.
        /// </summary>
        public LessonAssistantSection Section { get; set; }

        public OpenWindowGroupEventArgs()
        {
        }
    }

    [CppExport.Class(true, false, true, false, false, false, false)]
    public class LessonAssistantController : IDisposable
    {
        /// <summary>
        /// One handle per subscription; SubscribeNotifications fills it and
        /// UnsubscribeNotifications disposes and clears it.
        /// </summary>
        private List<IDisposable> m_subscriptions;

        #region Properties
        /// <summary>
        /// Supplies most figures shown by UpdateView; the controller only reads from it.
        /// </summary>
        public ILessonAssistantCalculationEngine Engine { get; set; }

        public LessonAssistantView View { get; set; }

        /// <summary>
        /// These lists start empty and change through assignment, direct edits or the notification
        /// handlers below, which use them as non-generic IList.
        /// </summary>
        public List<ITTTeacher> Teachers { get; set; }
        public List<ITTClass> Classes { get; set; }
        public List<ITTSubject> Subjects { get; set; }
        public List<ITTSchedulingUnit> Lessons { get; set; }
        public List<ITTLessonsTable> LessonTables { get; set; }
        #endregion

        #region Methodes
        #region Constructors
        public LessonAssistantController(ILessonAssistantCalculationEngine engine)
        {
            Engine = engine;
            Classes = new List<ITTClass>();
            Teachers = new List<ITTTeacher>();
            Subjects = new List<ITTSubject>();
            LessonTables = new List<ITTLessonsTable>();
            Lessons = new List<ITTSchedulingUnit>();

            // Subscribing here means a notification can call UpdateView as soon as construction
            // ends, so View must be assigned by then or UpdateView throws.
            SubscribeNotifications();
        }

        #endregion
        #region Operationen

        public void UpdateView()
        {
            // Suspending layout batches the twelve property assignments into one layout pass,
            // which ResumeLayout applies before Refresh repaints.
            View.SuspendLayout();
            View.UntOhneLehrerPercent = GetLessonsWithoutTeacherPercent();
            View.Lehrer = GetTeacherCount();
            View.SollErfuellt = Engine.GetTeacherWhichReachTargetCount();
            View.SollErfuelltPercent = Engine.GetTeacherWhichReachTargetPercent();
            View.UnterSoll = Engine.GetUnderemployedTeacherCount();
            View.UeberSoll = Engine.GetOveremployedTeacherCount();
            View.AnrechnungenTotal = Engine.GetTotalReductions();
            View.AnrechnungenCount = Engine.GetReductionCount();
            View.LehrerVorschlagFaecher = Engine.GetTeacherSuggestionSubjectsCount();
            View.LehrerVorschlagStunden = Engine.GetTeacherSuggestionPeriodsCount();
            View.Unterrichtsvorschlag = Engine.GetLessonSuggestionTeachersCount();
            View.FachEngpaesse = Engine.GetSubjectShortageCount();
            View.ResumeLayout();
            View.Refresh();
        }

        //UNT_OHNE_LEHRER
        public int GetLessonWithoutTeacherCount()
        {
            // Teachers flagged IsQuestionMarkTeacher are filtered out first, so a lesson with no
            // teachers or only such teachers counts as having none.
            return Lessons.Where(ls => !ls.GetLessonTeachers().Where(t => !t.IsQuestionMarkTeacher).Any()).Count();
        }

        public int GetLessonsWithoutTeacherPercent()
        {
            decimal x = GetLessonWithoutTeacherCount();
            decimal y = GetLessonCount();
            decimal p = 0;

            // With no lessons the guard skips the division, and the result stays 0 rather than
            // throwing.
            if (y > 0)
            {
                // Decimal keeps the fraction; 1 lesson out of 3 gives 33.33…, which Math.Ceiling
                // rounds up to 34.
                p = x/y*100;
            }

            return Convert.ToInt32(Math.Ceiling(p));
        }

        //LEHRER
        public int GetTeacherCount()
        {
            return Teachers.Count;
        }

        //UNT
        public int GetLessonCount()
        {
            return Lessons.Count;
        }

        //LEHRER _OHNE_SOLL
        public int GetTeacherWithoutTargetCount()
        {
            int teacherCount = 0;
            foreach (ITTTeacher teacher in Teachers)
            {
                // A weekly target amount of exactly zero counts as no target.
                if (teacher.WeeklyTarget.Amount == 0)
                {
                    teacherCount++;
                }
            }
            return teacherCount;
        }

        /// <summary>
        /// Uses the same zero-target test as GetTeacherWithoutTargetCount but returns a new list,
        /// so callers can change it without touching Teachers.
        /// </summary>
        public List<ITTTeacher> GetTeacherWithoutTarget()
        {
            List<ITTTeacher> tArr = new List<ITTTeacher>();
            foreach (ITTTeacher teacher in Teachers)
            {
                if (teacher.WeeklyTarget.Amount == 0)
                {
                    tArr.Add(teacher);
                }
            }
            return tArr;
        }

        //UNTTAB
        public int GetLessonTableCount()
        {
            return LessonTables.Count;
        }

        //LEHRER_VORSCHLAG_FAECHER
        public int GetTeacherSuggestionSubjectsCount()
        {
            // Passes straight through to the engine, as do the next four methods.
            return Engine.GetTeacherSuggestionSubjectsCount();
        }

        //LEHRER_VORSCHLAG_STUNDEN
        public int GetTeacherSuggestionPeriodsCount()
        {
            return Engine.GetTeacherSuggestionPeriodsCount();
        }

        //UNT_VORSCHLAG
        public int GetLessonSuggestionTeachersCount()
        {
            return Engine.GetLessonSuggestionTeachersCount();
        }

        public int GetSubjectShortageCount()
        {
            return Engine.GetSubjectShortageCount();
        }

        public List<ITTSubject> GetSubjectShortageSubjects()
        {
            return Engine.GetSubjectShortageSubjects();
        }
        #endregion
        #endregion
        #region Interface
        #region IDisposable

        /// <summary>
        /// Only ends the subscriptions; lists, View and event handlers are left as they are.
        /// </summary>
        public void Dispose()
        {
            UnsubscribeNotifications();
        }
        #endregion
        #region Notification
        public void SubscribeNotifications()
        {
            m_subscriptions = new List<IDisposable>();
            SubscribeNotificationsForType(typeof(ITTTeacher));
            SubscribeNotificationsForType(typeof(ITTClass));
            SubscribeNotificationsForType(typeof(ITTSubject));
            SubscribeNotificationsForType(typeof(ITTSchedulingUnit));
            SubscribeNotificationsForType(typeof(ITTLessonsTable));

            // A reduction change only redraws the view and leaves the lists unchanged.
            m_subscriptions.Add(NotificationCenter.Instance.CustomNotifications.WithName("ReductionChanged").Subscribe(notification => OnCustomNotification(notification)));
        }

        public void SubscribeNotificationsForType(Type type)
        {
            // One subscription per entity type, filtered by the notification center before
            // OnNotification runs.
            m_subscriptions.Add(NotificationCenter.Instance.EntityNotifications.WithType(type).Subscribe(notification => OnNotification(notification)));
        }

        public void UnsubscribeNotifications()
        {
            foreach (IDisposable subscription in m_subscriptions)
            {
                subscription.Dispose();
            }
            // Clearing the list after disposing means a second Dispose has nothing left to
            // dispose.
            m_subscriptions.Clear();
        }

        private void OnCustomNotification(CustomNotification notification)
        {
            UpdateView();
        }

        private void OnNotification(EntityNotification notification)
        {
            // Only these three actions are handled; any other action changes no list and does not
            // redraw.
            if (notification.Action == CausingAction.Altered)
            {
                AlterEntity(notification.Entity);
                UpdateView();
            }
            else if (notification.Action == CausingAction.Deleted)
            {
                DeleteEntity(notification.Entity);
                UpdateView();
            }
            else if (notification.Action == CausingAction.New)
            {
                CreateEntity(notification.Entity);
                UpdateView();
            }
        }

        private void AlterEntity(IEntity entity)
        {
            // The checks run in order and the first matching interface wins; an entity matching
            // none is ignored.
            if (entity is ITTClass)
            {
                Alter(Classes, entity);
            }
            else if (entity is ITTTeacher)
            {
                Alter(Teachers, entity);
            }
            else if (entity is ITTSubject)
            {
                Alter(Subjects, entity);
            }
            else if (entity is ITTSchedulingUnit)
            {
                Alter(Lessons, entity);
            }
            else if (entity is ITTLessonsTable)
            {
                Alter(LessonTables, entity);
            }
        }

        private void CreateEntity(IEntity entity)
        {
            if (entity is ITTClass)
            {
                Create(Classes, entity);
            }
            else if (entity is ITTTeacher)
            {
                Create(Teachers, entity);
            }
            else if (entity is ITTSubject)
            {
                Create(Subjects, entity);
            }
            else if (entity is ITTSchedulingUnit)
            {
                Create(Lessons, entity);
            }
            else if (entity is ITTLessonsTable)
            {
                Create(LessonTables, entity);
            }
        }

        private void DeleteEntity(IEntity entity)
        {
            if (entity is ITTClass)
            {
                Delete(Classes, entity);
            }
            else if (entity is ITTTeacher)
            {
                Delete(Teachers, entity);
            }
            else if (entity is ITTSubject)
            {
                Delete(Subjects, entity);
            }
            else if (entity is ITTSchedulingUnit)
            {
                Delete(Lessons, entity);
            }
            else if (entity is ITTLessonsTable)
            {
                Delete(LessonTables, entity);
            }
        }

        /// <summary>
        /// Contains and Remove use the entity's equality, and Remove drops only the first match.
        /// </summary>
        private void Delete(IList list, IEntity entity)
        {
            if (list.Contains(entity))
            {
                list.Remove(entity);
            }
        }

        /// <summary>
        /// The Contains check keeps a repeated New notification from adding the same entity twice.
        /// </summary>
        private void Create(IList list, IEntity entity)
        {
            if (!list.Contains(entity))
            {
                list.Add(entity);
            }
        }

        /// <summary>
        /// Acts only on entities already in the list, so an Altered notification never adds an
        /// unknown entity; removing and re-adding moves it to the end of the list.
        /// </summary>
        private void Alter(IList list, IEntity entity)
        {
            if (list.Contains(entity))
            {
                Delete(list, entity);
                Create(list, entity);
            }
        }
        #endregion
        #endregion

        #region Events
        public delegate void HelpEventHandler(object sender, HelpEventArgs e);

        public event HelpEventHandler Help;

        public delegate void OpenWindowGroupEventHandler(object sender, OpenWindowGroupEventArgs e);

        public event OpenWindowGroupEventHandler OpenWindowGroup;

        /// <summary>
        /// With no subscribers nothing is raised and no args object is created.
        /// </summary>
        public void InvokeHelp(LessonAssistantSection section)
        {
            if (Help != null)
            {
                HelpEventArgs args = new HelpEventArgs();
                args.Section = section;
                Help(this, args);
            }
        }

        /// <summary>
        /// Same pattern as InvokeHelp: the event is raised only when it has subscribers.
        /// </summary>
        public void InvokeWindowGroup(LessonAssistantSection section)
        {
            if (OpenWindowGroup != null)
            {
                OpenWindowGroupEventArgs args = new OpenWindowGroupEventArgs();
                args.Section = section;
                OpenWindowGroup(this, args);
            }

        }
        #endregion
    }
}
