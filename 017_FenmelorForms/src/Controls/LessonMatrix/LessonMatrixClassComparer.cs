/*
 * Orders matrix elements as classes: by department SortKey when grouping is ABTEILUNGEN, by
 * LessonsTable SortKey when STUNDENTAFELN, otherwise by each class's own SortKey. Both arguments
 * must be ITTClass instances.
 */
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
	class LessonMatrixClassComparer : IComparer<IElement>
	{
		public LessonMatrixSettings Settings { get; set; }

		public LessonMatrixClassComparer(LessonMatrixSettings einstellungen)
		{
			Settings = einstellungen;
		}

		public int Compare(IElement el1, IElement el2)
		{
			var class1 = el1 as ITTClass;
			var class2 = el2 as ITTClass;

			if(Settings.Gruppierung == LessonMatrixSettings.GruppierungEnum.ABTEILUNGEN)
			{
				// Classes without a department sort after those with one and tie with each other;
				// e.g. department SortKeys 1 and 3 give -1, and two classes in one department give
				// 0.
				if(class1.Department == null && class2.Department == null)
					return 0;
				if(class1.Department == null)
					return 1;
				if(class2.Department == null)
					return -1;
				if(class1.Department.SortKey < class2.Department.SortKey)
					return -1;
				if(class1.Department.SortKey > class2.Department.SortKey)
					return 1;
				return 0;
			}
			if(Settings.Gruppierung == LessonMatrixSettings.GruppierungEnum.STUNDENTAFELN)
			{
				// Lessons tables follow the same rule, with missing tables sorted last.
				if(class1.LessonsTable == null && class2.LessonsTable == null)
					return 0;
				if(class1.LessonsTable == null)
					return 1;
				if(class2.LessonsTable == null)
					return -1;
				if(class1.LessonsTable.SortKey < class2.LessonsTable.SortKey)
					return -1;
				if(class1.LessonsTable.SortKey > class2.LessonsTable.SortKey)
					return 1;
				return 0;
			}
			if(class1.SortKey < class2.SortKey)
				return -1;
			if(class1.SortKey > class2.SortKey)
				return 1;
			return 0;
		}
	}

}
