/*
 * Pairs up the teacher assignments of two collections one to one by similarity. MatchScore rates a
 * single pair. Match scores every left-right pair, drops weak ones, then takes pairs greedily from
 * best to worst score and reports what stays unpaired.
 */
using Fenmelor.Model.Administration;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Services.Administration.LessonSync
{
    /// <summary>
    /// Matches <see cref="LessonTeacherAssignment"/> objects of two collections by a similarity score.
    /// </summary>
    public sealed class LessonTeacherAssignmentMatcher
    {
        private static LessonTeacherAssignmentContentComparer _assignmentComparer = new LessonTeacherAssignmentContentComparer();

        public int MatchScore(LessonTeacherAssignment x, LessonTeacherAssignment y)
        {
            if (_assignmentComparer.Equals(x, y))
            {
                return 0;
            }

            // Starting at -1 keeps any pair that is not content-equal below the 0 of an exact
            // match, even when all five fields checked here agree.
            int matchScore = -1;

            if (!x.Teacher.Equals(y.Teacher))
            {
                // The teacher weighs most: a different teacher with everything else equal scores
                // -91.
                matchScore += -90;
            }

            if (!x.DateRange.Start.Equals(y.DateRange.Start))
            {
                matchScore += -30;
            }

            if (!x.DateRange.End.Equals(y.DateRange.End))
            {
                matchScore += -30;
            }

            if (x.WeeklyPeriods != y.WeeklyPeriods)
            {
                matchScore += -10;
            }

            if (x.YearlyPeriods != y.YearlyPeriods)
            {
                matchScore += -10;
            }

            return matchScore;
        }

        public LessonTeacherAssignmentMatcherResult Match(IEnumerable<LessonTeacherAssignment> left, IEnumerable<LessonTeacherAssignment> right)
        {
            // Every left is scored against every right, so the work grows with the product of the
            // two counts. Pairs below -100 are dropped. For example, the same teacher with all
            // other fields different scores -81 and stays, while a different teacher plus one
            // differing period count scores -101 and goes.
            var allScoredMatches = left.SelectMany(leftAsmt =>
            {
                return right.Select(rightAsmt =>
                {
                    return new LessonTeacherAssignmentMatch
                    {
                        Left = leftAsmt,
                        Right = rightAsmt,
                        Score = this.MatchScore(leftAsmt, rightAsmt)
                    };
                });
            })
            .Where(match => match.Score >= -100);

            var result = new LessonTeacherAssignmentMatcherResult();

            // Check all matches in descending order of their match score.
            foreach (var match in allScoredMatches.OrderByDescending(m => m.Score))
            {
                // If no better match is already assigned to either the left or right assignment
                if (!result.Matches.Select(m => m.Left).Contains(match.Left) && !result.Matches.Select(m => m.Right).Contains(match.Right))
                {
                    // Add match
                    result.Matches.Add(match);
                }
            }

            // Uses the default equality of LessonTeacherAssignment to decide whether an item was
            // matched.
            result.UnmatchedLeft = left.Where(leftAsmt => !result.Matches.Select(m => m.Left).Contains(leftAsmt)).ToList();
            result.UnmatchedRight = right.Where(rightAsmt => !result.Matches.Select(m => m.Right).Contains(rightAsmt)).ToList();

            return result;
        }
    }
}
