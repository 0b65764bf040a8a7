/*
 * Synchronizes the lessons of selected courses with the remote Programmes service, or writes them
 * to a JSON file instead. Export starts a worker thread and returns a results object at once.
 * DoExport fetches the existing lessons and keeps those that already match a supplied lesson. It
 * then deletes the rest, grouped by course, and adds the supplied lessons that were not matched.
 * Each stage raises Progress by one toward a MaxProgress of 4, and any exception ends the run with
 * Errors incremented.
 */
using Fenmelor.Api.LanbeRa.Programmes.Generated.Api;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;
using Kmd.Logic.Identity.Authorization;
using Microsoft.Rest;
using Newtonsoft.Json;
using NodaTime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;

namespace Fenmelor.ImportExport.LanbeRa {
	[CppExport.Class(true,false,false,false,false,false,false)]
	public class Exporter : Communicator {
		Thread CurrentThread;
		ExporterResults Results;

		[CppExport.Member]
		public Exporter(ConnectionSettings Settings) : base(Settings) {
		}

		/// <summary>
		/// Blocks finalization until the last export thread has finished.
		/// </summary>
		~Exporter() {
			if(CurrentThread != null) {
				CurrentThread.Join();
			}
		}

		[CppExport.Member]
		public ExporterResults Export(
		 LocalDate FromDate
		,LocalDate ToDate
		,List<Guid> Courses
		,List<StudicaLesson> Lessons
		,String FileName
		) {
			// Waits for the previous run, so an instance runs one export at a time and the earlier
			// Results object is complete before it is replaced.
			if(CurrentThread != null) {
				CurrentThread.Join();
			}
			Results = new ExporterResults { _MaxProgress = 4 };
			CurrentThread = new System.Threading.Thread(() => { DoExport(FromDate, ToDate, Courses, Lessons, FileName); });
			CurrentThread.Start();
			return Results;
		}

		void DoExport(
		 LocalDate FromDate
		,LocalDate ToDate
		,List<Guid> Courses
		,List<StudicaLesson> Lessons
		,String FileName
		) {
			try {
				// A non-null FileName skips the service entirely. The lessons are written as
				// indented JSON with dates as yyyy-MM-dd, and all four progress steps are counted
				// at once.
				if(FileName != null) {
					if(!String.IsNullOrEmpty(Path.GetDirectoryName(FileName))) {
						Directory.CreateDirectory(Path.GetDirectoryName(FileName));
					}
					var Settings = new JsonSerializerSettings();
					Settings.DateFormatString = "yyyy-MM-dd";
					Settings.Formatting = Formatting.Indented;
					File.WriteAllText(FileName, JsonConvert.SerializeObject(Lessons, Settings));
					Interlocked.Increment(ref Results._Progress);
					Interlocked.Increment(ref Results._Progress);
					Interlocked.Increment(ref Results._Progress);
					Interlocked.Increment(ref Results._Progress);
					return;
				}
				var Configuration = GetProgrammesConfiguration();
				var ExistingStudicaLessons = new List<LessonExternalResponse>();
				int PageNumber = 1;
				int PageSize = 1000;
				// Fetches pages until PageNumber*PageSize exceeds TotalItems. With 2500 items,
				// pages 1 to 3 are fetched, and the loop stops once 3000 > 2500.
				while(true) {
					var Response = new LessonsExternalApi(Configuration).LessonsExternalGet(FromDate, ToDate, PageNumber, PageSize, true, GetSchoolCode(), null);
					ExistingStudicaLessons.AddRange(Response.Items);
					if(PageNumber * PageSize > Response.TotalItems) {
						break;
					}
					PageNumber++;
				}
				Interlocked.Increment(ref Results._Progress);
				var CoursesToClearLessons = new Dictionary<Guid,List<Guid>>();
				foreach(var Lesson in ExistingStudicaLessons) {
					// Sorting makes the SequenceEqual test below independent of the server's
					// order. Supplied TeacherIds must already be sorted to match.
					Lesson.TeachersIds.Sort();
					var SubjectCourseId = Lesson.SubjectCourseId;
					// Lessons in courses that are not listed are neither compared nor deleted.
					if(Courses.Contains(SubjectCourseId)) {
						var Copy = true;
						foreach(var Candidate in Lessons) {
							if(Lesson.SubjectCourseId == Candidate.SubjectCourseId
							&& Lesson.Date == Candidate.Date
							&& Lesson.StartTime == Candidate.StartTime
							&& Lesson.EndTime == Candidate.EndTime
							&& Lesson.RoomId == Candidate.RoomId
							&& (Lesson.TeachersIds == Candidate.TeacherIds || (Candidate.TeacherIds != null && Lesson.TeachersIds.SequenceEqual(Candidate.TeacherIds)))
							) {
								// Removing the matched candidate keeps it from being added again
								// and from matching a second existing lesson. This also changes
								// the caller's list, and the break that follows ends the foreach
								// before the modified list is enumerated further.
								Lessons.Remove(Candidate);
								Copy = false;
								break;
							}
						}
						if(Copy) {
							if(!CoursesToClearLessons.ContainsKey(SubjectCourseId)) {
								CoursesToClearLessons.Add(SubjectCourseId, new List<Guid>());
							}
							CoursesToClearLessons[SubjectCourseId].Add(Lesson.Id);
						}
					}
				}
				Interlocked.Increment(ref Results._Progress);
				{
					var DeleteApi = new DeleteLessonsExternalApi(Configuration);
					foreach(var CourseAndLessons in CoursesToClearLessons) {
						var SubjectCourseId = CourseAndLessons.Key;
						// Sends one delete command per course, carrying the ids of that course's
						// unmatched lessons.
						var Command = new DeleteLessonsExternalCommand(CourseAndLessons.Value, SubjectCourseId, GetSchoolCode());
						DeleteApi.DeleteLessonsExternalPost(Command);
					}
					Interlocked.Increment(ref Results._Progress);
				}
				{
					var AddApi = new AddLessonsExternalApi(Configuration);
					var NewLessonsExternalList = new List<NewLessonExternal>();
					foreach(var Lesson in Lessons) {
						NewLessonsExternalList.Add(new NewLessonExternal(Lesson.Id, Lesson.UntisId, Lesson.SubjectCourseId, Lesson.RoomId, Lesson.Date, Lesson.StartTime, Lesson.EndTime, Lesson.TeacherIds));
					}
					// A single add command is sent even when no lessons remain.
					var Command = new AddLessonsExternalCommand(NewLessonsExternalList, GetSchoolCode());
					AddApi.AddLessonsExternalPost(Command);
					Interlocked.Increment(ref Results._Progress);
				}
			}
			catch(Exception) {
				// Counts the failure; Progress stays at the stage already reached.
				Interlocked.Increment(ref Results._Errors);
			}
		}
	}

}
