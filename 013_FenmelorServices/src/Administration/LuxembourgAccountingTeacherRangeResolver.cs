using Fenmelor.Model.Administration;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.FrameworkExtensions.Range;
using NodaTime;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Services.Administration
{
	/// <summary>
	/// Range resolver for the accounting range of Luxembourg which checks for collapsing lesson teacher assignments.
	/// This is important for lesson teacher assignments in a team teaching.
	/// </summary>
	sealed class LuxembourgAccountingTeacherRangeResolver : IRangeResolver<LectureTeacherAssignmentRange, LocalDate>
	{
		/// <summary>
		/// Resolves only the touching ranges whose accounting data equals that of the new range.
		/// </summary>
		private IRangeResolver<LectureTeacherAssignmentRange, LocalDate> _standardRangeResolver;

		public LuxembourgAccountingTeacherRangeResolver(bool mergeIgnoredAndNotIgnored = false)
		{
			_standardRangeResolver = new LectureTeacherAssignmentRangeResolver(mergeIgnoredAndNotIgnored);
		}

		/// <summary>
		/// Rules are as follows:
		/// If touchingRanges.Count is 0 we have to yield the new range.
		/// If there are touchingRanges we get the standard resolved collapsed/trimmed touching ranges.
		/// If the newRange and the standard resolved range are identical and have the same assignments we merge the result to one complete range.
		/// </summary>
		/// <param name="newRange"></param>
		/// <param name="touchingRanges"></param>
		/// <returns></returns>
		public IEnumerable<LectureTeacherAssignmentRange> OnAdd(
			LectureTeacherAssignmentRange newRange,
			IEnumerable<LectureTeacherAssignmentRange> touchingRanges)
		{
			// With nothing touching, the new range is added as it is.
			if (touchingRanges.Count() == 0)//means we directly can add the new range.
			{
				return newRange.Yield();
			}
			
			//Get the touching ranges which have the same lesson data.
			IEnumerable <LectureTeacherAssignmentRange> sameLessonAccountingRanges = touchingRanges.Where(r => this.CanMerge(newRange.Assignment, r.Assignment));
			
			//Standard resolve touching ranges.
			IEnumerable < LectureTeacherAssignmentRange> standardResolvedRanges = this._standardRangeResolver.OnAdd(newRange, sameLessonAccountingRanges);


			// Touching ranges with different accounting data come back unchanged, so they are
			// never merged with the new range. Example: new range with data A, touching r1 (A) and
			// r2 (B): r2 is kept, and r1 is resolved together with the new range. Except also
			// drops duplicates among the kept ranges.
			return touchingRanges.Except(sameLessonAccountingRanges).Concat(standardResolvedRanges);
		}

		public IEnumerable<LectureTeacherAssignmentRange> OnRemove(
			LectureTeacherAssignmentRange range,
			IEnumerable<LectureTeacherAssignmentRange> touchingRanges)
		{
			// Removal is not supported here and always throws.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Determines whether two ranges from two lesson teacher assignments can merge.
		/// The two assignments must have identical lesson accounting data.
		/// </summary>
		/// <param name="asmt1">Lesson teacher assignment with lesson accounting data.</param>
		/// <param name="asmt2">Lesson teacher assignment with lesson accounting data.</param>
		/// <returns>True if the Lesson Teacher Assignments can merge otherwise if false.</returns>
		bool CanMerge(LectureTeacherAssignment asmt1, LectureTeacherAssignment asmt2)
		{
			// Merging depends only on LuxembourgAccountingData.Equals. A null LuxembourgAccounting
			// on asmt1 throws.
			LuxembourgAccountingData accounting1 = asmt1.LuxembourgAccounting;
			LuxembourgAccountingData accounting2 = asmt2.LuxembourgAccounting;

			//If the lesson accounting data are identical return true.
			if (accounting1.Equals(accounting2))
			{
				return true;
			}
			//In all other cases return false.
			return false;
		}
	}
}
