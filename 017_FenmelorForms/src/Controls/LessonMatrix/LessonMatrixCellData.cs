/*
 * Computes what one lesson-matrix cell shows and totals: its text, colors, teacher proposals,
 * values and period sums. The cell holds scheduling units (Lessons) and elements, and most
 * calculations ask the controller whether a lesson belongs to the cell's row and column, reading
 * display modes from Controller.Settings. Text flows from GetCellText through GetPrintRows, which
 * lists lessons line by line in MatrixMehrzeilig mode and otherwise falls back to ToStringOneRow;
 * ToString, Empty, GetCompareString and CompareTo reuse that text. Values come from the accounting
 * service in the shared UnitForValues, so the full constructor must supply the services before
 * values or proposals are computed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using Fenmelor.FrameworkExtensions;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.FrameworkExtensions.Accounting;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Services.Timetabling;

namespace Fenmelor.Forms.Controls.LessonMatrix
{
	public class LessonMatrixCellData : IComparable<LessonMatrixCellData>
	{
		/// <summary>
		/// ValueElement is chosen by the controller from the row and column elements and decides
		/// below whether values are taken for a teacher or a class; weeklyPeriodsSum and
		/// yearlyPeriodsSum are read by position alongside lessons.
		/// </summary>
		public LessonMatrixCellData(LessonMatrixController controller, IElement rowElement, IElement colElement, int rowIndex, int colIndex, IElement[] elements, ITTSchedulingUnit[] lessons, ITTTeacherService teacherService, ITTAccountingService accountingService, decimal[] weeklyPeriodsSum, int[] yearlyPeriodsSum, int rowCount)
		{
			Elements = elements;
			Lessons = lessons;
			Controller = controller;
			RowIndex = rowIndex;
			ColumnIndex = colIndex;
			ValueElement = controller.GetElementForValueCalculation(rowElement, colElement);
			ContainsDifferences = false;
			TeacherService = teacherService;
			AccountingService = accountingService;
			WeeklyPeriodsSum = weeklyPeriodsSum;
			YearlyPeriodsSum = yearlyPeriodsSum;
			RowCount = rowCount;
		}

		/// <summary>
		/// Weekly period amounts per unit, read at the same index as Lessons in
		/// CalculatePeriods(HashSet), so it needs an entry for each unit in Lessons.
		/// </summary>
		public decimal[] WeeklyPeriodsSum { get; set; }

		public int[] YearlyPeriodsSum { get; set; }

		/// <summary>
		/// Returned by GetRowCount only in MatrixMehrzeilig mode when the cell has lessons.
		/// </summary>
		public int RowCount { get; set; }

		/// <summary>
		/// Leaves Lessons, Elements and the services unset, so the text comes out empty, the colors
		/// fall back to black on white and CalculateValue returns zero.
		/// </summary>
		public LessonMatrixCellData(LessonMatrixController controller)
		{
			Controller = controller;
		}

		public LessonMatrixController Controller { get; private set; }

		private ITTTeacherService TeacherService { get; set; }

		private ITTAccountingService AccountingService { get; set; }

		public IElement[] Elements { get; set; }

		public ITTSchedulingUnit[] Lessons { get; set; }

		public int RowIndex { get; protected set;  }

		public int ColumnIndex { get; protected set; }

		/// <summary>
		/// Only an ITTTeacher or ITTClass here yields values in CalculateValue and in the value
		/// mode of GetPrintRows; any other element leaves them at zero.
		/// </summary>
		protected IElement ValueElement { get; set; }

		/// <summary>
		/// When set and the controller's CompareSettings ask for it, GetCellText wraps the first
		/// print row in exclamation marks.
		/// </summary>
		public bool ContainsDifferences { get; set; }

		public IValueUnit UnitForValues => LessonMatrixSettings.UnitForValues;

		/// <summary>
		/// With only ProposalWhenQuestionMark set, true once any lesson has no teacher or a
		/// question-mark teacher; with ProposalWhenQualified, true when some lesson has another
		/// concrete teacher qualified for its subject at its class levels; ProposalWhenNotFull
		/// further requires that teacher to be below weekly target. All flags off gives false.
		/// </summary>
		public bool ContainsTeacherProposals()
		{
			if(!Controller.Settings.VorschlagFarblich)
				return false;
			if(Lessons == null)
				return false;

			bool teacherQualifiedForSubjectWithNotFullLessons = false;
			bool teacherQualifiedForSubjectWithAnyLessons = false;
			bool containsQuestionMarkLessons = false;
			// Fetched once and reused as the starting candidate set for every lesson.
			var teachersForFilling = TeacherService.GetAllTeachers(TeacherConcreteness.ConcreteTeachersOnly);
			foreach(var unit in Lessons)
			{
				foreach(var lesson in unit.Lessons)
				{
					var teacher = lesson.Teacher;
					if(Controller.Settings.ProposalWhenQuestionMark)
					{
						// With question-mark mode on, lessons with a real teacher are skipped
						// entirely, so the checks below only see lessons whose teacher is missing
						// or a question-mark teacher.
						if(teacher != null && !teacher.IsQuestionMarkTeacher)
							continue; // Veranlassung teilt das mit
						containsQuestionMarkLessons = true;
					}

					// ersteinmal alle.
					IEnumerable<ITTTeacher> possibleTeachers = teachersForFilling;

					if(Controller.Settings.ProposalWhenQualified)
					{
						var distinctClassLevels = lesson.Classes.Select(c => c.ClassLevel).Distinct();
						var teachersQualifiedForSubject = TeacherService.GetTeachersQualifiedForSubject(
							lesson.Subject, distinctClassLevels);

						if(teacher != null)
							possibleTeachers = possibleTeachers.Where(x => x.Name != teacher.Name); // Aktueller Lehrer darf nicht selber vorgeschlagen werden.

						possibleTeachers = possibleTeachers.Intersect(teachersQualifiedForSubject);

						if(possibleTeachers.Any())
							teacherQualifiedForSubjectWithAnyLessons = true;

						if(Controller.Settings.ProposalWhenNotFull)
						{
							// Zip pairs each remaining candidate with its own total lesson value
							// in the same order; a candidate stays only if that total is strictly
							// below its WeeklyTarget, e.g. 24 against 25 stays, 25 against 25 is
							// dropped.
							var teacherLessonCounts = possibleTeachers.Select(t => AccountingService.GetTotalLessonValueForTeacher(t, UnitForValues));
							possibleTeachers = possibleTeachers.Zip(teacherLessonCounts).Where(x => x.Item2.Amount < x.Item1.WeeklyTarget.Amount).Select(x => x.Item1);

							if(possibleTeachers.Any())
								teacherQualifiedForSubjectWithNotFullLessons = true;
						}
					}
				}
			}

			// Question-mark mode needs at least one such lesson whatever the other flags say.
			if(Controller.Settings.ProposalWhenQuestionMark && !containsQuestionMarkLessons)
				return false;

			if(Controller.Settings.ProposalWhenQualified)
			{
				if(Controller.Settings.ProposalWhenNotFull)
					return teacherQualifiedForSubjectWithNotFullLessons;
				return teacherQualifiedForSubjectWithAnyLessons;
			}
			return Controller.Settings.ProposalWhenQuestionMark;
		}

		/// <summary>
		/// The first unit with a non-null BackColor wins, then the first element with one; null
		/// entries are skipped and White is the default.
		/// </summary>
		public Color BackColor
		{
			get
			{
				if(Lessons != null && Lessons.Count() > 0)
				{
					foreach(var unit in Lessons)
					{
						var lessonColor = unit?.BackColor;
						if(lessonColor != null)
							return (Color) lessonColor;
					}
				}
				if(Elements != null && Elements.Count() > 0)
				{
					foreach(var element in Elements)
					{
						var elementColor = element?.BackColor;
						if(elementColor != null)
							return (Color) elementColor;
					}
				}
				return Color.White;
			}
		}

		/// <summary>
		/// Same lookup order as BackColor, with Black as the default.
		/// </summary>
		public Color ForeColor
		{
			get
			{
				if(Lessons != null && Lessons.Count() > 0)
				{
					foreach(var unit in Lessons)
					{
						var lessonColor = unit?.ForeColor;
						if(lessonColor != null)
							return (Color) lessonColor;
					}
				}
				if(Elements != null && Elements.Count() > 0)
				{
					foreach(var element in Elements)
					{
						var elementColor = element?.ForeColor;
						if(elementColor != null)
							return (Color) elementColor;
					}
				}
				return Color.Black;
			}
		}

		/// <summary>
		/// Veranlassung kann anzeigen, dass diese Zelle mehrere Zeilen für die Unterrichtsstunden braucht. (Denn es gibt unter Umständen Zellen in der gleichen
		/// Zeile mit mehr Unterricht.
		/// So soll die Gesamtstundensumme und Stundendifferenzen in Ausgaben korrekt angezeigt werden.
		/// </summary>
		/// <returns></returns>
		public int GetRowCount()
		{
			// Single-row mode or a cell without lessons takes one row.
			if(!Controller.Settings.MatrixMehrzeilig || Lessons == null || Lessons.Count() == 0)
				return 1;

			return RowCount;
		}

		/// <summary>
		/// Renders the full cell text on each call; whitespace-only text also counts as empty.
		/// </summary>
		public bool Empty
		{
			get { return ToString().Trim() == ""; }
		}

		/// <summary>
		/// Sums from zero in UnitForValues; a null element means no element filter, and each lesson
		/// must also match the cell's row and column.
		/// </summary>
		public IValue CalculateValue(IElement element)
		{
			IValue value = Value.Zero(UnitForValues);

			if(Lessons == null)
				return value;

			foreach(var unit in Lessons)
			{
				foreach(var lesson in unit.Lessons)
				{
					if(element != null && !Controller.LessonMatchesElement(lesson, element))
						continue;
					if(!Controller.LessonMatchesRowCol(lesson, RowIndex, ColumnIndex))
						continue;

					if(ValueElement is ITTTeacher)
					{
						IValue teacherValue = AccountingService.GetLessonValueForTeacher(lesson, ValueElement as ITTTeacher, UnitForValues, Controller.Settings.NurAktuelleWoche);
						value = value.Add(teacherValue);
					}

					if(ValueElement is ITTClass)
					{
						// Wenn der Nutzer nach Stundentafel gruppiert, dann will er 30 Stunden für 28 c, auch wenn die Klasse nur eine Gruppe hat.
						// Denn die Stundentafel kann man auch für ganze Jahrgänge o.ä. anlegen.
						// In dem Fall sind die 30 Stunden ganz normal.
						var classValue = AccountingService.GetLessonValueForClass(lesson, ValueElement as ITTClass, UnitForValues, Controller.Settings.NurAktuelleWoche, Controller.Settings.Gruppierung != LessonMatrixSettings.GruppierungEnum.ABTEILUNGEN);
						value = value.Add(classValue);
					}
				}
			}
			return value;
		}

		/// <summary>
		/// Summiert die Wochenstunden und die Jahresstunden auf. Wird nicht für das Summenfeld verwendet, sondern nur bei der Summenzeile.
		/// </summary>
		/// <param name="excludeLessons"></param>
		/// <returns></returns>
		public (decimal, decimal) CalculatePeriods(HashSet<ITTSchedulingUnit> excludeLessons)
		{
			int index = -1;
			decimal sumWeeklyPeriods = 0;
			decimal sumYearlyPeriods = 0;
			foreach(var unit in Lessons)
			{
				// Incremented before the exclusion check so an excluded unit still uses up its
				// slot in the sum arrays.
				index++;

				if(excludeLessons.Contains(unit))
					continue;

				if(unit.PeriodDistribution == PeriodDistributionType.WeeklyPeriods)
				{
					sumWeeklyPeriods += WeeklyPeriodsSum[index];
				}
				if(unit.PeriodDistribution == PeriodDistributionType.YearlyPeriods)
				{
					sumYearlyPeriods += YearlyPeriodsSum[index];
				}
			}

			return (sumWeeklyPeriods, sumYearlyPeriods);
		}



		/// <summary>
		/// Totals units of the given distribution type, taking YearlyPeriods for yearly units and
		/// WeeklyPeriods otherwise; returns 0 when Lessons is null.
		/// </summary>
		public decimal CalculatePeriods(PeriodDistributionType lessonType, IElement element, List<ITTSchedulingUnit> excludedLessons)
		{
			if(Lessons == null)
				return 0;

			decimal periods = 0;
			foreach(var unit in Lessons)
			{
				if(unit.PeriodDistribution == lessonType)
				{
					decimal unitPeriods = unit.WeeklyPeriods;
					if(unit.PeriodDistribution == PeriodDistributionType.YearlyPeriods)
						unitPeriods = unit.YearlyPeriods;


					// When false, a unit's periods are added once per lesson matching the element
					// and the cell, so a 2-period unit with two matching lessons adds 4 and one
					// with none adds nothing; when true, they are added once per unit without
					// these checks, and a null excludedLessons excludes nothing.
					if(Controller.Settings.KopplungenInSummeBeruecksichtigen == false)
					{
						// In der Schleife, weil die Koppelung privat sein kann.
						foreach(var lesson in unit.Lessons)
						{
							if(element != null && !Controller.LessonMatchesElement(lesson, element))
								continue;
							if(!Controller.LessonMatchesRowCol(lesson, RowIndex, ColumnIndex))
								continue;

							// Eigentlich nur bei Privaten Koppelungen 
							periods += unitPeriods;
						}
					}
					else
					{
						// Diese sollen weiter unten bei den regulären Gruppen als privat angezeigt werden. Damit darf sie hier nicht gezählt werden.
						if(excludedLessons == null || !excludedLessons.Contains(unit))
							periods += unitPeriods;
					}
				}
			}
			return periods;
		}

		public bool ContainsSchedulingUnit(ITTSchedulingUnit unit)
		{
			if(null == Lessons)
				return false;

			// A unit that is not a lesson is looked up directly; a lesson is searched for in the
			// units below.
			if(!(unit is ITTLesson))
				return Lessons.Contains(unit);

			// Oder ndie Lesson.
			var lesson = unit as ITTLesson;
			// A lesson counts as contained when any unit lists it among its own lessons.
			foreach(var testUnit in Lessons)
			{
				if(testUnit.Lessons.Contains(lesson))
					return true;
			}
			return false;
		}

		public string GetCellText()
		{
			string[] printRows = GetPrintRows();
			// Only the first row is marked, and only when there is at least one row.
			if(Controller.CompareSettings != null && ContainsDifferences && Controller.CompareSettings.DifferencesExclamation && printRows.Length > 0)
			{
				string text = "!" + printRows[0] + "!";
				printRows[0] = text;
			}

			int rowNumber = 0;
			var text2 = new StringBuilder();
			for(int i = 0; i < printRows.Length; i++)
			{
				if(printRows[i].Trim().Length == 0)
					continue;

				// rowNumber counts only rows actually appended, so blank rows leave no extra
				// newlines: ["A", " ", "B"] becomes "A\nB".
				if(0 < rowNumber++)
					text2.Append("\n");
				text2.Append(printRows[i]);
			}
			return text2.ToString();
		}

		public override string ToString()
		{
			return GetCellText();
		}

		/// <summary>
		/// Shows only the first element; with no elements it falls back to "???" and the value over
		/// all lessons matching the cell, and a mode other than the three handled gives "".
		/// </summary>
		public string ToStringOneRow()
		{
			if(Lessons == null)
				return "";

			if(Elements != null && Elements.Count() > 0)
			{
				if(Controller.Settings.Zellen == LessonMatrixSettings.ZellenEnum.WST_ANZEIGEN)
				{
					if(Elements[0] != null)
					{
						string result = "";
						if(Controller.ShowYearlyPeriods)
						{
							// The cast drops any fraction, e.g. 12.5 yearly periods shows as 12,
							// and the yearly part appears only when that result is above zero.
							int yearlyPeriods = (int) CalculatePeriods(PeriodDistributionType.YearlyPeriods, Elements[0], null);
							if(yearlyPeriods > 0)
								result = Elements[0].Name + " (" + CalculatePeriods(PeriodDistributionType.WeeklyPeriods, Elements[0], null) + "/" + yearlyPeriods + ")";
							else
								result = Elements[0].Name + " (" + CalculatePeriods(PeriodDistributionType.WeeklyPeriods, Elements[0], null) + ")";
						}
						else
							result = Elements[0].Name + " (" + CalculatePeriods(PeriodDistributionType.WeeklyPeriods, Elements[0], null) + ")";
						return result;
					}
					else
						return "";
				}

				if(Controller.Settings.Zellen == LessonMatrixSettings.ZellenEnum.WERTE_ANZEIGEN)
				{
					return Elements[0].Name + " (" + CalculateValue(Elements[0]).Resolve() + ")";
				}

				if(Controller.Settings.Zellen == LessonMatrixSettings.ZellenEnum.UNR_ANZEIGEN)
				{
					return Elements[0].Name + " (" + GetFirstLessonId(Elements[0]) + ")";
				}
				return "";
			}
			return "??? (" + CalculateValue(null).Resolve() + ")";
		}

		/// <summary>
		/// In MatrixMehrzeilig mode with elements and lessons, each lesson matching the cell prints
		/// its teacher, first class or subject, chosen by the type of Elements[0]; lessons without
		/// one are skipped. UNR_ANZEIGEN and SeparateValuesInCells give one line per lesson,
		/// otherwise amounts are summed per name, e.g. 2 and 3 weekly periods for one teacher give
		/// "T (5)".
		/// </summary>
		public string[] GetPrintRows()
		{
			if(Controller.Settings.MatrixMehrzeilig)
			{
				if(Elements == null || Elements.Count() == 0 || Lessons == null || Lessons.Count() == 0)
				{
					var result = ToStringOneRow();
					return new[] { result };
				}

				// Begriffe zusammenfassen
				var lessonAndValue = new Dictionary<string, object>();
				int unitCount = Lessons.Count();
				var lines = new List<string>();
				for(int i = 0; i < unitCount; i++)
				{
					if(Lessons[i] == null)
						continue;
					foreach(var lesson in Lessons[i].Lessons)
					{
						if(!Controller.LessonMatchesRowCol(lesson, RowIndex, ColumnIndex))
							continue;

						IElement printElement = null;
						if(Elements[0] is ITTTeacher)
							printElement = lesson.Teacher;
						else if(Elements[0] is ITTClass)
							printElement = lesson.Classes.FirstOrDefault(); // zunächst egal welche gewählt wird (ist ja eine Unterrichtsstunde)
						else
							printElement = lesson.Subject;
						if(printElement == null)
							continue;

						// Stunden-Modus
						if(Controller.Settings.Zellen == LessonMatrixSettings.ZellenEnum.WST_ANZEIGEN)
						{
							if(Controller.Settings.SeparateValuesInCells)
							{
								// Stunden nur getrennt in eigener Zelle darstellen.
								var weeklyPeriodsString = lesson.SchedulingUnit.WeeklyPeriodsAsString();
								lines.Add(printElement.Name + " (" + weeklyPeriodsString + ")");
							}
							else
							{
								// Stunden aufaddieren.
								if(lessonAndValue.ContainsKey(printElement.Name))
									lessonAndValue[printElement.Name] = (decimal) lessonAndValue[printElement.Name] + lesson.SchedulingUnit.WeeklyPeriods;
								else
									lessonAndValue[printElement.Name] = lesson.SchedulingUnit.WeeklyPeriods;
							}
							continue;
						}

						// Werte-Modus
						if(Controller.Settings.Zellen == LessonMatrixSettings.ZellenEnum.WERTE_ANZEIGEN)
						{
							// Wie müssen eigentlich RowElement und ColElement sein, um unseren Lehrer zu finden?
							IValue singleLessonValue = Value.Zero(UnitForValues);
							if(ValueElement is ITTTeacher)
								singleLessonValue = AccountingService.GetLessonValueForTeacher(lesson, ValueElement as ITTTeacher, UnitForValues, Controller.Settings.NurAktuelleWoche);
							else if(ValueElement is ITTClass)
							{
								// Wenn der Nutzer nach Stundentafel gruppiert, dann will er 30 Stunden für 28 c, auch wenn die Klasse nur eine Gruppe hat.
								// Denn die Stundentafel kann man auch für ganze Jahrgänge o.ä. anlegen.
								// In dem Fall sind die 30 Stunden ganz normal.
								singleLessonValue = AccountingService.GetLessonValueForClass(lesson, ValueElement as ITTClass, UnitForValues, Controller.Settings.NurAktuelleWoche, Controller.Settings.Gruppierung != LessonMatrixSettings.GruppierungEnum.ABTEILUNGEN);
							}
							if(Controller.Settings.SeparateValuesInCells)
							{
								// Anzeige in eigener Zelle.
								lines.Add(printElement.Name + " (" + singleLessonValue.Resolve() + ")");
							}
							else
							{
								// Aufsummieren wie gehabt.
								if(lessonAndValue.ContainsKey(printElement.Name))
									lessonAndValue[printElement.Name] = (lessonAndValue[printElement.Name] as IValue).Add(singleLessonValue.Resolve()).Resolve();
								else
									lessonAndValue[printElement.Name] = singleLessonValue.Resolve();
							}
							continue;
						}

						// Unterrichts-IDs
						if(Controller.Settings.Zellen == LessonMatrixSettings.ZellenEnum.UNR_ANZEIGEN)
						{
							lines.Add(printElement.Name + " (" + lesson.SchedulingUnit.Id + ")");
						}
					}
				}

				// Ergebnisse ausgeben.
				foreach(var lAndV in lessonAndValue)
				{
					if(Controller.Settings.Zellen == LessonMatrixSettings.ZellenEnum.WST_ANZEIGEN)
						lines.Add(lAndV.Key + " (" + ((decimal) lAndV.Value) + ")");
					else
						lines.Add(lAndV.Key + " (" + ((IValue) lAndV.Value) + ")");
				}
				return lines.ToArray();
			}
			else
			{
				var result = ToStringOneRow();
				return new[] { result };
			}
		}


		/// <summary>
		/// Returns the Id of the first unit, in Lessons order, with a lesson matching the element,
		/// without checking the cell's row and column; -1 when nothing matches.
		/// </summary>
		public int GetFirstLessonId(IElement element)
		{
			if(Lessons.Count() == 0)
				return -1;
			foreach(var unit in Lessons)
			{
				foreach(var lesson in unit.Lessons)
				{
					if(Controller.LessonMatchesElement(lesson, element))
						return unit.Id;
				}
			}
			return -1;
		}


		/// <summary>
		/// Gibt einen Text zurück, der bei überspringen der ersten Zeile möglichst eindeutig ist. (Soll zeigen, ob verschiedene Lehrer zu den Koppelungen gehören)
		/// </summary>
		/// <returns></returns>
		public string GetCompareString()
		{
			string result = ToString();
			string colSep = "|";
			string idSep = ";";
			var sb = new StringBuilder();
			sb.Append(result);
			sb.Append(colSep); // eine einzelne Einheit kann auch mehrere Zeilen haben.
			if(Lessons != null)
			{
				foreach(var lesson in Lessons)
				{
					sb.Append(lesson.Id);
					sb.Append(idSep); // eine einzelne Einheit kann auch mehrere Zeilen haben.
				}
			}
			sb.Append(colSep);
			return sb.ToString();
		}

		/// <summary>
		/// Compares the other cell's text against this one's, so sorting orders cells by text
		/// descending, using culture-sensitive string.Compare.
		/// </summary>
		public int CompareTo(LessonMatrixCellData data)
		{
			return string.Compare(data.ToString(), ToString());
		}
	}
}
