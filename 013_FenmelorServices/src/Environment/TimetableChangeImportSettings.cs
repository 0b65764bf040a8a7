/*
 * Carries the options for importing timetable changes: two flags about substitutions for break
 * supervisions around exams, and a day count for how far ahead to import. The default constructor
 * turns on only the after-exams flag, leaving the before-exams flag false and the day count 0. The
 * copy constructor copies all three properties.
 */
namespace Fenmelor.Services.Environment
{
	using CppExport;

	[Export(Target = ExportTarget.CSharp | ExportTarget.Cpp)]
	public sealed class TimetableChangeImportSettings
	{
		#region Constructors

		public TimetableChangeImportSettings()
		{
			NeverCreateSubstitutionsForBreakSupervisionsAfterExams = true;
		}
		
		public TimetableChangeImportSettings(TimetableChangeImportSettings settings)
        	{
        	    NeverCreateSubstitutionsForBreakSupervisionsBeforeExams = settings.NeverCreateSubstitutionsForBreakSupervisionsBeforeExams;
			NeverCreateSubstitutionsForBreakSupervisionsAfterExams = settings.NeverCreateSubstitutionsForBreakSupervisionsAfterExams;
			ImportXDaysIntoTheFuture = settings.ImportXDaysIntoTheFuture;
        	}
        
        #endregion // Constructors

        #region Public Properties
        
        public bool NeverCreateSubstitutionsForBreakSupervisionsBeforeExams { get; set; }
        
        public bool NeverCreateSubstitutionsForBreakSupervisionsAfterExams { get; set; }
        
        public int ImportXDaysIntoTheFuture { get; set; }
        
        #endregion // Public Properties
	}
}
