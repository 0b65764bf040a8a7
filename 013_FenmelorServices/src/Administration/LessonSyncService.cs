/*
 * Compares local lessons with remote lessons (each keyed to its teacher assignments) and builds a
 * list of differences, each carrying the action that would bring the local side in line.
 * CreateDifferenceSet classifies each remote lesson as new or changed and each local-only lesson
 * as missing, numbering them in sequence. UpdateDifference re-reads one difference's local lesson
 * and rebuilds it under the same Id. GetLocalLessonDataForWebUntis runs the other way: it filters
 * local lessons by date and exclusion flags and bundles each with its periods, assignments and
 * computed data. The services are injected through write-only properties and must be set before
 * the methods that use them run.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System.Drawing;
using NodaTime;
using Fenmelor.Model.Administration;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Services.Administration.LessonSync;
using Fenmelor.Model.Timetabling;
using System;
using Fenmelor.Model.Api.WebUntis;
using Serilog;
using Fenmelor.Services.Environment;
using Fenmelor.Services.Timetabling;
using Fenmelor.FrameworkExtensions.Accounting;

namespace Fenmelor.Services.Administration
{
    /// <summary>
    /// Methods that read the injected service fields fail if those services were never assigned,
    /// because the constructor leaves every service field null.
    /// </summary>
    public class LessonSyncService : ILessonSyncService
    {
        /// <summary>
        /// Shared by every instance; decides whether a remote and a local lesson have the same
        /// content.
        /// </summary>
        private static LessonContentComparer _lessonComparer = new LessonContentComparer();

        /// <summary>
        /// Pairs remote assignments (left side) with local ones (right side) and reports the
        /// leftovers on each side.
        /// </summary>
        private static LessonTeacherAssignmentMatcher _assignmentMatcher = new LessonTeacherAssignmentMatcher();

        /// <summary>
        /// Used only when the sync settings ask for local super classes to be resolved.
        /// </summary>
        private static SuperClassResolver _superClassResolver = new SuperClassResolver();

        /// <summary>
        /// Creates the single instance on first access; its services still have to be set through
        /// the setters below.
        /// </summary>
        public static LessonSyncService Instance
        {
            get
            {
                if(_instance == null)
                {
                    _instance = new LessonSyncService();
                }
                return _instance;
            }
        }

        private static LessonSyncService _instance = null;

        private ILessonService _lessonService;

        public ILessonService LessonService { set => _lessonService = value; }

        private ISettingsService _settingsService;

        public ISettingsService SettingsService { set => _settingsService = value; }

        private ITimetableService _timetableService;

        public ITimetableService TimetableService { set => _timetableService = value; }

        private ITTLessonService _ttLessonService;

        public ITTLessonService TTLessonService { set => _ttLessonService = value; }

        private ISchoolService _schoolService;

        public ISchoolService SchoolService { set => _schoolService = value; }

        private ITTAccountingService _ttAccountingService;

        public ITTAccountingService TTAccountingService { set => _ttAccountingService = value; }

        /// <summary>
        /// Just awaits the action; the action already holds the lesson pair and services it was
        /// built with.
        /// </summary>
        public async Task ApplySyncAction(ISyncAction action)
        {
            await action.Apply();
        }

        public async Task<IEnumerable<LessonDifference>> CreateDifferenceSet(
            Dictionary<Lesson, List<LessonTeacherAssignment>> localLessonsDict,
            Dictionary<Lesson, List<LessonTeacherAssignment>> remoteLessonsDict)
        {
            // Runs on the thread pool because each remote lesson is matched by a linear scan of
            // the local dictionary.
            return await Task.Run(() =>
            {
                List<LessonDifference> ret = new List<LessonDifference>();
                int id = 0;

                foreach (var remoteLessonPair in remoteLessonsDict)
                {
                    // Matches with Lesson.Equals over every entry. When nothing matches,
                    // FirstOrDefault yields the default pair with a null key and value.
                    var localLessonPair = localLessonsDict.Where(ls => remoteLessonPair.Key.Equals(ls.Key)).FirstOrDefault();
                    // An empty result equals the default pair, so that remote lesson has no local
                    // counterpart and counts as new.
                    if (localLessonPair.Equals(default(KeyValuePair<Lesson, List<LessonTeacherAssignment>>)))
                    {
                        LessonDifference diff = CreateNewLessonDifference(remoteLessonPair);
                        // Ids count up from 0 across all differences. With 3 remote lessons and 1
                        // local-only lesson, the remote ones get 0 to 2 and the missing one gets
                        // 3.
                        diff.Id = id++;
                        ret.Add(diff);
                    }
                    else
                    {
                        LessonDifference diff = CreateChangedLessonDifference(remoteLessonPair, localLessonPair);
                        diff.Id = id++;
                        ret.Add(diff);
                    }
                }
                
                // Local lessons whose key is not among the remote keys are the missing ones; the
                // set relies on Lesson's equality and hash code.
                var remoteLessons = remoteLessonsDict.Select(ls => ls.Key).ToHashSet();
                foreach(var localLessonPair in localLessonsDict.Where(ls => !remoteLessons.Contains(ls.Key)))
                {
                    LessonDifference diff = CreateMissingLessonDifference(localLessonPair);
                    diff.Id = id++;
                    ret.Add(diff);   
                }

                return ret;
            });
        }

        /// <summary>
        /// Rebuilds one difference from the current stored local state, keeping the remote side and
        /// the Id from the given difference.
        /// </summary>
        public async Task<LessonDifference> UpdateDifference(LessonDifference difference)
        {
            Lesson localLesson = null;
            IEnumerable<LessonTeacherAssignment> localAssignments = Enumerable.Empty<LessonTeacherAssignment>();
            Lesson remoteLesson = difference.RemoteLesson;
            IEnumerable<LessonTeacherAssignment> remoteAssignments = difference.RemoteTeacherAssignments;
            // Prefers the local lesson's Id; if there is none, the remote lesson's Id is used to
            // look up a stored local lesson.
            Lesson ls = difference.LocalLesson ?? difference.RemoteLesson;
            if (ls != null)
            {
                localLesson = await _lessonService.GetLessonById(ls.Id);
                if(localLesson != null)
                {
                    localAssignments = await _lessonService.GetTeacherAssignmentsByLesson(localLesson);
                }
            }

            // With no remote side: if the local lesson is gone too, a Deleted marker is returned
            // that keeps the old local data; otherwise a fresh missing difference is built.
            if(remoteLesson == null)
            {
                if(localLesson == null)
                {
                    return new LessonDifference()
                    {
                        Id = difference.Id,
                        Deleted = true,
                        LocalLesson = difference.LocalLesson,
                        LocalTeacherAssignments = difference.LocalTeacherAssignments
                    };
                }
                var pair = new KeyValuePair<Lesson, List<LessonTeacherAssignment>>(localLesson, localAssignments.ToList());
                LessonDifference missingDiff = CreateMissingLessonDifference(pair);
                missingDiff.Id = difference.Id;
                return missingDiff;
            }
            // The remote assignment objects are reused, so the matching step below can overwrite
            // their Ids again.
            var remotePair = new KeyValuePair<Lesson, List<LessonTeacherAssignment>>(remoteLesson, remoteAssignments.ToList());

            if (localLesson == null)
            {
                LessonDifference newDiff = CreateNewLessonDifference(remotePair);
                newDiff.Id = difference.Id;
                return newDiff;
            }

            var localPair = new KeyValuePair<Lesson, List<LessonTeacherAssignment>>(localLesson, localAssignments.ToList());
            LessonDifference changedDiff = CreateChangedLessonDifference(remotePair, localPair);
            changedDiff.Id = difference.Id;
            return changedDiff;
        }

        /// <summary>
        /// Skips lessons that ended before startDate, lessons whose subject, timetable lessons,
        /// scheduling units or classes are all excluded, and teachers marked excluded. The
        /// remaining lessons are bundled in the order GetAllLessons returns them.
        /// </summary>
        public async Task<List<LessonSerializationCompound>> GetLocalLessonDataForWebUntis(LocalDate startDate)
        {
            LessonSyncSettings syncSettings = await _settingsService.GetLessonSyncSettings();
            IEnumerable<Lesson> lessons = await _lessonService.GetAllLessons();
            var lessonCompounds = new List<LessonSerializationCompound>();
            foreach(var lesson in lessons)
            {
                if(lesson.DateRange.End < startDate || lesson.Subject.WebUntisExclude)
                {
                    continue;
                }

                var ttLessons = await _ttLessonService.GetLessonsByAdminLesson(lesson);
                // A single excluded timetable lesson, or an excluded scheduling unit on any of
                // them, drops the whole lesson.
                if(ttLessons.Any(ls => ls.WebUntisExclude) || ttLessons.Where(ls => ls.SchedulingUnit != null).Any(ls => ls.SchedulingUnit.WebUntisExclude))
                {
                    continue;
                }

                // Lessons with no classes at all are kept; only lessons whose classes are all
                // excluded are dropped.
                if (lesson.Classes.Count > 0)
                {
                    var nonExclusiveClasses = lesson.Classes.Where(c => !c.WebUntisExclude);
                    if (syncSettings.ResolveLocalSuperClasses)
                    {
                        // Filters again after resolution, because resolving may bring in super
                        // classes that are themselves excluded.
                        nonExclusiveClasses = _superClassResolver.ResolveSuperClasses(nonExclusiveClasses).Where(c => !c.WebUntisExclude);
                    }
                    // Overwrites the Classes of the lesson object that was loaded, so the filtered
                    // set is what gets serialized.
                    lesson.Classes = nonExclusiveClasses.ToHashSet();
                    if (lesson.Classes.Count == 0)
                    {
                        continue;
                    }
                }
                
                // Excluded teachers are removed, but the lesson is kept even if no assignment
                // remains.
                var assignments = (await _lessonService.GetTeacherAssignmentsByLesson(lesson))
                    .Where(asmt => !asmt.Teacher.WebUntisExclude).ToList();

                LessonSerializationCompound lessonCompound = await BuildLessonSerializationCompound(lesson, assignments);

                lessonCompounds.Add(lessonCompound);
            }

            return lessonCompounds;
        }

        /// <summary>
        /// A new lesson has no local side, and creating it is both the only action and the default
        /// one.
        /// </summary>
        private LessonDifference CreateNewLessonDifference(KeyValuePair<Lesson, List<LessonTeacherAssignment>> newLessonPair)
        {
            CreateLocalLessonAction createAction = new CreateLocalLessonAction(
                newLessonPair,
                _lessonService,
                _ttLessonService
                );
            return new LessonDifference()
            {
                LocalLesson = null,
                LocalTeacherAssignments = Enumerable.Empty<LessonTeacherAssignment>(),
                RemoteLesson = newLessonPair.Key,
                RemoteTeacherAssignments = newLessonPair.Value,
                Actions = createAction.Yield(),
                DefaultActionOrNull = createAction
            };
        }

        /// <summary>
        /// Equal stays true only if the lesson content matches, no assignment is left unmatched on
        /// either side and no match scores below zero.
        /// </summary>
        private LessonDifference CreateChangedLessonDifference(
            KeyValuePair<Lesson, List<LessonTeacherAssignment>> remoteLessonPair, 
            KeyValuePair<Lesson, List<LessonTeacherAssignment>> localLessonPair)
        {
            bool equal = true;
            if (!_lessonComparer.Equals(remoteLessonPair.Key, localLessonPair.Key))
            {
                equal = false;
            }
            LessonTeacherAssignmentMatcherResult asmntResult = _assignmentMatcher.Match(remoteLessonPair.Value, localLessonPair.Value);
            if (asmntResult.UnmatchedLeft.Count > 0 || asmntResult.UnmatchedRight.Count > 0)
            {
                equal = false;
            }
            // Unmatched remote assignments get Id -1. Each matched remote assignment takes its
            // local partner's Id, so the replace action is built from remote data that carries the
            // local Ids.
            asmntResult.UnmatchedLeft.ForEach(asmt => { asmt.Id = -1; });
            foreach(var match in asmntResult.Matches)
            {
                if(match.Score < 0)
                {
                    equal = false;
                }
                match.Left.Id = match.Right.Id;
            }

            // When everything is equal no replace action is created, and DefaultActionOrNull stays
            // null.
            ReplaceLocalLessonAction replaceAction = (!equal ? new ReplaceLocalLessonAction(
                remoteLessonPair,
                _lessonService,
                _ttLessonService
                ) : null);
            return new LessonDifference()
            {
                LocalLesson = localLessonPair.Key,
                LocalTeacherAssignments = localLessonPair.Value,
                RemoteLesson = remoteLessonPair.Key,
                RemoteTeacherAssignments = remoteLessonPair.Value,
                Actions = replaceAction.Yield(),
                DefaultActionOrNull = replaceAction,
                Equal = equal
            };
        }

        /// <summary>
        /// A local lesson absent from the remote data gets a delete action as its default.
        /// </summary>
        private LessonDifference CreateMissingLessonDifference(KeyValuePair<Lesson, List<LessonTeacherAssignment>> localLessonPair)
        {
            DeleteLocalLessonAction deleteAction = new DeleteLocalLessonAction(localLessonPair, _lessonService);
            return new LessonDifference()
            {
                LocalLesson = localLessonPair.Key,
                LocalTeacherAssignments = localLessonPair.Value,
                RemoteLesson = null,
                RemoteTeacherAssignments = Enumerable.Empty<LessonTeacherAssignment>(),

                Actions = deleteAction.Yield(),
                DefaultActionOrNull = deleteAction,
            };
        }

        private async Task<LessonSerializationCompound> BuildLessonSerializationCompound(Lesson lesson, List<LessonTeacherAssignment> assignments)
        {
            var periods = await _timetableService.GetPeriodsForLesson(lesson);
            var compLessonData = await GetComplementaryLessonData(lesson);
            // Task.WhenAll returns results in the order of the assignments, so the Zip below pairs
            // each assignment with its own data.
            var ticdataa = await Task.WhenAll(assignments.Select(asmt => GetComplementaryTeacherAssignmentData(asmt)));
            var teacherAssignmentCompounds = assignments.Zip(ticdataa).Select(pair => new TeacherAssignmentSerializationCompound()
            {
                TeacherAssignment = pair.Item1,
                ComplementaryData = pair.Item2
            });
            return new LessonSerializationCompound()
            {
                Lesson = lesson,
                TeacherAssignmentCompounds = teacherAssignmentCompounds.ToList(),
                Periods = periods.ToList(),
                ComplementaryData = compLessonData
            };
        }

        /// <summary>
        /// Combines data from all timetable lessons linked to the lesson into one record of colors,
        /// factors and flags.
        /// </summary>
        private async Task<ComplementaryLessonData> GetComplementaryLessonData(Lesson lesson)
        {
            var ttLessons = await _ttLessonService.GetLessonsByAdminLesson(lesson);
            var schedulingUnits = ttLessons.Select(ls => ls.SchedulingUnit).Where(su => su != null);
            // Each color is taken separately from the first scheduling unit that sets it, so the
            // fore and back colors may come from different units.
            Color? foreColor = schedulingUnits.Where(u => u.ForeColor.HasValue).Select(u => u.ForeColor).FirstOrDefault();
            Color? backColor = schedulingUnits.Where(u => u.BackColor.HasValue).Select(u => u.BackColor).FirstOrDefault();
            var lessonFactors = await Task.WhenAll(ttLessons.Select(ls => _ttAccountingService.GetTotalLessonFactor(ls, null)));
            // Uses the first total factor other than 1, else 1. Factors 1, 1.5, 2 give 1.5.
            decimal lessonFactor = lessonFactors.Where(v => v.Amount != 1).FirstOrDefault()?.Amount ?? 1;
            var fixedValues = await Task.WhenAll(ttLessons.Select(ls => _ttAccountingService.GetFixedLessonValue(ls, null)));
            // Uses the first fixed value other than 0; -1 stands for no fixed value and is passed
            // through unscaled below.
            decimal fixedValue = fixedValues.Where(v => v.Amount != 0).FirstOrDefault()?.Amount ?? -1;
            decimal timeFactor = 1;
            SchoolYear ass = await _schoolService.GetCurrentSchoolYear();
            DateScheme ds = new DateScheme(ttLessons.Select(ls => ls.ValidDateRange));
            // Share of the school year the timetable lessons cover. 20 weeks in a 40-week year
            // gives 0.5.
            timeFactor = (decimal)ds.GetNumberOfWeeks() / ass.DateRange.NumberOfWeeks;
            // An exclusion flag on any timetable lesson or its subject excludes the lesson;
            // without one, the result depends on whether any class is flagged.
            bool exclCentral =
                (!ttLessons.Any(ls => ls.WebUntisExcludeCentral) && !ttLessons.Any(ls => ls.Subject?.WebUntisExcludeCentral ?? false))
                ? ttLessons.Any(ls => ls.Classes.Any(c => c.WebUntisExcludeCentral)) : true;
            // Decimals are scaled by 100000 and truncated to int: 0.5 becomes 50000 and 1.5
            // becomes 150000.
            return new ComplementaryLessonData()
            {
                BackColor = backColor,
                ForeColor = foreColor,
                DateScheme = ds,
                FixedValue = fixedValue >= 0 ? (int)(fixedValue * 100000) : -1,
                LessonFactor = (int)(lessonFactor * 100000),
                TimeFactor = (int)(timeFactor * 100000),
                ExcludeFromCentral = exclCentral,
                PerformanceGroup = ttLessons.Any(ls => ls.WebUntisPerformanceGroup),
                StudentAbsenceCheck = ttLessons.Any(ls => ls.WebUntisStudentAbsenceCheck),
                TeachingContentEntries = ttLessons.Any(ls => ls.WebUntisTeachingContentEntries)
            };
        }

        /// <summary>
        /// Returns empty data in an already completed task.
        /// </summary>
        private Task<ComplementaryTeacherAssignmentData> GetComplementaryTeacherAssignmentData(LessonTeacherAssignment asmt)
        {
            return Task.FromResult<ComplementaryTeacherAssignmentData>(new ComplementaryTeacherAssignmentData());
        }
    }
}
