/*
 * Supplies student group items for a combo box, narrowed by class and subject filters, plus a list
 * of groups shown regardless of those filters. SetStudentGroups and the two FilterBy overloads
 * replace their lists and raise ItemsChanged. Entity notifications for student groups keep the
 * main list current; they are subscribed in the constructor and released by IDisposable.Dispose.
 * GetItems applies the filters afresh, using lessons from TTLessonService, each time it is
 * enumerated.
 */
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Notification;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Forms.Controls.ComboBox
{
	[CppExport.Class(true, false, false, false, false, false, false)]
	public class StudentGroupItemProvider : IComboBoxItemProvider, IFilterable<ITTClass>, IFilterable<ITTSubject>
	{
		private readonly List<ITTStudentGroup> _studentGroups = new List<ITTStudentGroup>();
		private readonly List<ITTStudentGroup> _studentGroupsExcludedFromFilters = new List<ITTStudentGroup>();

		private readonly List<ITTClass> _filterClasses = new List<ITTClass>();
		private readonly List<ITTSubject> _filterSubjects = new List<ITTSubject>();

		private readonly List<IDisposable> _subscriptions = new List<IDisposable>();

		public StudentGroupItemProvider()
		{
			SubscribeStudentGroupNotifications(NotificationCenter.Instance.EntityNotifications);
		}

		[CppExport.Member]
		public void SetStudentGroups(IEnumerable<ITTStudentGroup> studentGroups, IEnumerable<ITTStudentGroup> excludedFromFilters) 
		{
			_studentGroupsExcludedFromFilters.Clear();
			// A null exclusion list is accepted and leaves that list empty, but a null
			// studentGroups makes AddRange throw.
			if(excludedFromFilters is not null)
				_studentGroupsExcludedFromFilters.AddRange(excludedFromFilters);
			_studentGroups.Clear();
			_studentGroups.AddRange(studentGroups);
			ItemsChanged?.Invoke(this, new EventArgs());
		}
		[CppExport.Member]
		public void FilterBy(IEnumerable<ITTClass> filterClasses)
		{
			_filterClasses.Clear();
			_filterClasses.AddRange(filterClasses);
			ItemsChanged?.Invoke(this, new EventArgs());
		}

		[CppExport.Member]
		public void FilterBy(IEnumerable<ITTSubject> filterSubjects)
		{
			_filterSubjects.Clear();
			_filterSubjects.AddRange(filterSubjects);
			ItemsChanged?.Invoke(this, new EventArgs());
		}

		private void SubscribeStudentGroupNotifications(IObservable<EntityNotification> stream)
		{
			var typeStream = stream.WithType(typeof(ITTStudentGroup));
			_subscriptions.Add(typeStream.WithActions(CausingAction.Altered)
				.Subscribe(_ =>
				{
					ItemsChanged?.Invoke(this, new EventArgs());
				}));
			_subscriptions.Add(typeStream.WithActions(CausingAction.Deleted)
				.Subscribe(m =>
				{
					// Removes groups from the main list only. Groups in the exclusion list stay
					// and still appear in GetItems.
					_studentGroups.RemoveAll(x => m.Entities.Contains(x));
					ItemsChanged?.Invoke(this, new EventArgs());
				}));
			_subscriptions.Add(typeStream.WithActions(CausingAction.New)
				.Subscribe(m =>
				{
					_studentGroups.AddRange(m.Entities.Cast<ITTStudentGroup>());
					ItemsChanged?.Invoke(this, new EventArgs());
				}));
		}


		public IEnumerable<IComboBoxItem> GetItems()
		{
			// Lessons are fetched on every enumeration, even when no subject filter is set.
			var lessons = TTLessonService.Instance.GetAllLessonsEffectiveInHorizon();
			// A group passes only if all of its classes are filter classes. With filter {A}, a
			// group in {A, B} is dropped, and a group with no classes passes because All is true
			// on an empty set.
			var sgFiltered = _filterClasses.Count > 0
				? _studentGroups.Where(sg => sg.Classes.All(c => _filterClasses.Contains(c))).ToHashSet()
				: _studentGroups.ToHashSet();
			// With subjects set, only groups that have a lesson in one of those subjects survive,
			// so a group without such a lesson disappears. Lessons lacking a group or a subject
			// are skipped.
			var studentGroups = (_filterSubjects.Count > 0
				? lessons.Where(ls => ls.StudentGroup is not null && 
				                      ls.Subject is not null &&
				                      sgFiltered.Contains(ls.StudentGroup) &&
				                      _filterSubjects.Contains(ls.Subject)).Select(ls => ls.StudentGroup)
				: sgFiltered).ToHashSet();
			// Excluded groups are added after filtering, even if absent from the main list, and
			// the HashSet drops duplicates.
			foreach (var item in _studentGroupsExcludedFromFilters)
			{
				studentGroups.Add(item);
			}
			// Items come out in HashSet order, not in the order of the main list.
			foreach(var studentGroup in studentGroups)
            {
				var item = new StudentGroupItem
				{
					ForeColor = studentGroup.ForeColor,
					BackColor = studentGroup.BackColor,
					LongName = studentGroup.LongName,
					Name = studentGroup.Name,
					TypeKey = ItemType.StudentGroup,
					SortKey = studentGroup.SortKey
				};
				item.SetOrigin(studentGroup);
				yield return item;
            }
		}


		void IDisposable.Dispose()
		{
			_subscriptions.ForEach(x => x.Dispose());
			_subscriptions.Clear();
		}

		public event EventHandler ItemsChanged;
	}
}
