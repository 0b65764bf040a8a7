/*
 * Loads school data from the LanbeRa web services on a background thread, in two stages.
 * ImportStage1 returns an empty result object straight away while a worker thread fills it with
 * every department and area of responsibility. Import then takes that finished stage-1 object and
 * the GUIDs the user picked from it, and fills a second result object with rooms, employees,
 * programmes, subject courses and, if asked, timegrids and holiday calendars. Progress and error
 * counters on the result objects are updated with Interlocked so a caller can poll them while the
 * worker runs. Each public call first joins the previous worker, so calls made one after another
 * never have two workers filling data at once.
 */
using System;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using CppExport;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Client;
using Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Api;
using NodaTime;
using System.Collections.Generic;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Api;
using Fenmelor.Api.LanbeRa.Programmes.Generated.Model;
using Fenmelor.Api.LanbeRa.Students.Generated.Client;
using ApiException = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.ApiException;
using Configuration = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Client.Configuration;
using EmployeeExternalResponse = Fenmelor.Api.LanbeRa.SchoolAdministration.Generated.Model.EmployeeExternalResponse;

namespace Fenmelor.ImportExport.LanbeRa
{
    [Class(true, false, false, false, false, false, false)]
    public class Importer : Communicator
    {
        /// <summary>
        /// Worker started by the latest ImportStage1 or Import call; null until the first call, and
        /// replaced only after the earlier worker has been joined.
        /// </summary>
        private Thread CurrentThread = null;
        /// <summary>
        /// Konstruktør
        /// </summary>
        /// <param name="Settings">Indstilinger til brug for tilslutning til LanbeRa</param>
        [Member]
        public Importer(ConnectionSettings Settings) : base(Settings)
        {
        }

        /// <summary>
        /// Destruktør
        /// </summary>
        ~Importer()
        {
            // Waits for a worker that may still be running; Join returns at once if the thread has
            // already ended.
            if (CurrentThread != null)
            {
                CurrentThread.Join();
            }
        }

        /// <summary>
        /// Henter alle afdelinger for skolen (både fysiske og virtuelle)
        /// </summary>
        /// <returns>Resultatobjekt med alle afdelingsobjekter</returns>
        [Member]
        public Stage1ImporterResults ImportStage1()
        {
            // Blocks the caller until any earlier import finishes, so CurrentThread is never
            // overwritten while its thread still writes to a result object.
            if (CurrentThread != null)
            {
                CurrentThread.Join();
            }

            var Stage1Results = new Stage1ImporterResults();
            
            // I alt to opslag til at hente afdelinger og områder
            Interlocked.Exchange(ref Stage1Results._MaxProgress, 2);
            // The lambda runs on the new thread; _MaxProgress is already 2 at this point, one step
            // for each of the two paging loops below.
            CurrentThread = new Thread(() => DoImportStage1(Stage1Results));
            CurrentThread.Start();
            
            // Returned before any data arrives; the lists are complete only once _Progress reaches
            // _MaxProgress, and if _Errors goes up the worker has stopped early.
            return Stage1Results;
        }


        /// <summary>
        /// Worker body for stage 1: pages through departments, then areas of responsibility, 1000
        /// items per request, and bumps _Progress after each list is done. If an exception occurs,
        /// pages already appended stay in the lists and progress stops below 2.
        /// </summary>
        private void DoImportStage1(Stage1ImporterResults Stage1Results)
        {
            try
            {
                // Find alle afdelinger
                int PageNum;
                int PageSize;
                var SchoolCode = GetSchoolCode();
                var Configuration = GetSchoolAdministrationConfiguration();
                var DepartmentApi = new DepartmentsExternalApi(Configuration);
                PageNum = 1;
                PageSize = 1000;
                while (true)
                {
                    // Hent 'PageSize' emner af gangen
                    var DepartmentResponse = DepartmentApi.DepartmentsExternalGet(pageNumber: PageNum,
                        pageSize: PageSize, inlineCount: true, schoolCode: SchoolCode);
                    // Each page is appended as it arrives; TotalItems from the same response
                    // drives the stop test below.
                    Stage1Results._Departments.AddRange(DepartmentResponse.Items);

                    // Løkken afsluttes, når med har hentet alle emner
                    int CurrentItemsCount = PageNum * PageSize;
                    // The loop stops once the pages requested can hold more than TotalItems. With
                    // 2500 items: page 1 (1000), page 2 (2000), page 3 (3000 > 2500) stops after
                    // three requests. With exactly 2000, a third and empty page is still fetched
                    // before 3000 > 2000 ends it; with 0 items one request is made.
                    if (CurrentItemsCount > DepartmentResponse.TotalItems)
                    {
                        break;
                    }

                    PageNum++;
                }

                // First of the two stage-1 progress steps.
                Interlocked.Increment(ref Stage1Results._Progress);

                // Find alle områder
                var AreaApi = new AreasOfResponsibilityExternalApi(Configuration);
                // The counters are reset because the area loop reuses them.
                PageNum = 1;
                PageSize = 1000;
                while (true)
                {
                    // Hent 'PageSize' emner af gangen
                    var AreaResponse = AreaApi.AreasOfResponsibilityExternalGet(pageNumber: PageNum,
                        pageSize: PageSize, inlineCount: true, schoolCode: SchoolCode);
                    Stage1Results._AreasOfResponsibility.AddRange(AreaResponse.Items);

                    // Løkken afsluttes, når med har hentet alle emner
                    int CurrentItemsCount = PageNum * PageSize;
                    if (CurrentItemsCount > AreaResponse.TotalItems)
                    {
                        break;
                    }

                    PageNum++;
                }

                Interlocked.Increment(ref Stage1Results._Progress);
            }
            catch (Exception E)
            {
                // Records the message and HTTP code; _Progress is left where it stopped.
                GenerateErrorInfo(Stage1Results, E);
            }
        }

        /// <summary>
        /// Importerer skoleinformation (afdelinger, områder, ...).
        /// </summary>
        /// <param name="Stage1Results">
        /// Et stage1 resultat objekt med data hentet i stage1 via Import1Results
        /// </param>
        /// <param name="AreaOfResponsibilityGuids">
        /// Liste af ansvarsområder, som brugeren ønsker at importere.
        /// </param>
        /// <param name="DepartmentGuids">
        /// Liste af afdelinger, som brugeren ønsker at importere.
        /// </param>
        /// <param name="ImportTimegrids">
        /// Om der skal importeres data om timegrids (lektionstider el. skoletimeplan).
        /// </param>
        /// <param name="ImportHolidays">
        /// Om der skal importeres ferie-/fricalendere.
        /// </param>
        /// <returns>Resultatobjekt med alle oplysninger om skolen</returns>
        [Member]
        public ImporterResults Import(Stage1ImporterResults Stage1Results, 
            List<string> DepartmentGuids, 
            List<string> AreaOfResponsibilityGuids,
            bool ImportTimegrids,
            bool ImportHolidays)
        {
            // Same wait as in ImportStage1: the caller blocks until the previous worker is done.
            if (CurrentThread != null)
            {
                CurrentThread.Join();
            }

            var Results = new ImporterResults();
            
            // I alt 10 opslag til at hente skoleinformationer
            Interlocked.Exchange(ref Results._MaxProgress, 10);
            // _MaxProgress is 10, matching the ten increments in DoImportAll; the step counts do
            // not depend on the two flags. The GUID lists are read on the worker, so the caller
            // should leave them unchanged until the import ends.
            CurrentThread = new Thread(() => DoImportAll(Results, Stage1Results, 
                DepartmentGuids, AreaOfResponsibilityGuids,
                ImportTimegrids, ImportHolidays));
            CurrentThread.Start();
            
            return Results;
        }

        /// <summary>
        /// Worker body for stage 2. It filters the stage-1 lists by the chosen GUIDs without new
        /// requests. It then fetches holidays and timegrids only when their flags are set, rooms
        /// for each chosen department, and employees and programmes for each chosen area. Finally
        /// it collects subject courses by posting the programmes' course IDs in batches of 1000.
        /// Stage1Results must already be complete, because only its lists are read here.
        /// </summary>
        private void DoImportAll(ImporterResults Results, 
            Stage1ImporterResults Stage1Results, 
            List<string> DepartmentGuidStrings,
            List<string> AreaOfResponsibilityGuidStrings,
            bool ImportTimegrids,
            bool ImportHolidays)
        {
            try
            {
                // Første opslag
                Interlocked.Increment(ref Results._Progress);
                
                // The first step is counted before any request, and the second right after the
                // configuration is built.
                var SchoolCode = GetSchoolCode();
                Configuration Configuration = GetSchoolAdministrationConfiguration();
                
                // Anden opslag
                Interlocked.Increment(ref Results._Progress);

                // Parsed into a set, so duplicate strings collapse. A malformed string makes
                // Guid.Parse throw, and the catch reports it with HTTP code 0. A chosen GUID that
                // stage 1 never returned is dropped by the filter but is still used for the room
                // requests below.
                var DepartmentGuids =
                    DepartmentGuidStrings.Select(S => Guid.Parse(S)).ToHashSet();

                Results._Departments = Stage1Results._Departments.Where(D => DepartmentGuids.Contains(D.Id)).ToList();
                
                // Kept as a lazy query, so the strings are parsed again each time it is
                // enumerated. A malformed string therefore throws in the filter below, not here.
                var AreaOfResponsibilityGuids =
                    AreaOfResponsibilityGuidStrings.Select(S => Guid.Parse(S));

                Results._AreasOfResponsibility = Stage1Results._AreasOfResponsibility
                    .Where(A => AreaOfResponsibilityGuids.Contains(A.Id)).ToList();

                // A single page counter shared by every paging loop; each loop sets it back to 1
                // first.
                int i;
                // When false, _DayCalendars is left as the result object created it, and the
                // progress step below is still counted.
                if (ImportHolidays)
                {
                    var DayCalendarsExternalApi = new DayCalendarsExternalApi(Configuration);
                    
                    // Find alle dage i fricalendere
                    i = 1;
                    while (true)
                    {
                        var DayCalendarsResponse =
                            DayCalendarsExternalApi.DayCalendarsExternalGet(pageNumber: i, pageSize: 1000,
                                inlineCount: true, schoolCode: SchoolCode);
                        // Same paging rule as stage 1 with a fixed page size of 1000: stop once i
                        // * 1000 exceeds TotalItems.
                        Results._DayCalendars.AddRange(DayCalendarsResponse.Items);

                        // Løkken afsluttes, når med har hentet alle emner
                        if (i * 1000 > DayCalendarsResponse.TotalItems)
                        {
                            break;
                        }

                        i++;
                    }
                }

                // Tredjeopslag
                Interlocked.Increment(ref Results._Progress);

                // School hour entries and school hours plans are both controlled by
                // ImportTimegrids.
                if (ImportTimegrids)
                {
                    var SchoolHourEntriesExternalApi = new SchoolHourEntriesExternalApi(Configuration);

                    // Skemalægningslektioner
                    i = 1;
                    while (true)
                    {
                        var SchoolHourEntriesResponse =
                            SchoolHourEntriesExternalApi.SchoolHourEntriesExternalGet(pageNumber: i, pageSize: 1000,
                                inlineCount: true, schoolCode: SchoolCode);
                        Results._SchoolHourEntries.AddRange(SchoolHourEntriesResponse.Items);

                        // Løkken afsluttes, når med har hentet alle emner
                        if (i * 1000 > SchoolHourEntriesResponse.TotalItems)
                        {
                            break;
                        }

                        i++;
                    }
                }

                // Fjerdeopslag
                Interlocked.Increment(ref Results._Progress);

                if (ImportTimegrids)
                {
                    var SchoolHoursPlansExternalApi = new SchoolHoursPlansExternalApi(Configuration);
                    
                    // Skemalægningslektioner
                    i = 1;
                    while (true)
                    {
                        var SchoolHoursPlansResponse =
                            SchoolHoursPlansExternalApi.SchoolHoursPlansExternalGet(pageNumber: i, pageSize: 1000,
                                inlineCount: true, schoolCode: SchoolCode);
                        Results._SchoolHoursPlans.AddRange(SchoolHoursPlansResponse.Items);

                        // Løkken afsluttes, når med har hentet alle emner
                        if (i * 1000 > SchoolHoursPlansResponse.TotalItems)
                        {
                            break;
                        }

                        i++;
                    }
                }

                // Femteopslag
                Interlocked.Increment(ref Results._Progress);

                // Find alle lokaler
                {
                    var RoomsExternalApi = new RoomsExternalApi(Configuration);

                    // Rooms are requested separately for each chosen department, and all their
                    // pages are added to one list. The order of departments follows set
                    // enumeration.
                    foreach (var Department in DepartmentGuids)
                    {
                        // Hent første 1000 
                        i = 1;
                        while (true)
                        {
                            var RoomResponse = RoomsExternalApi.RoomsExternalGet(pageNumber: i, pageSize: 1000, 
                                inlineCount: true, schoolCode: SchoolCode, departmentId: Department);
                            Results._Rooms.AddRange(RoomResponse.Items);

                            // Løkken afsluttes, når med har hentet alle emner
                            if (i * 1000 > RoomResponse.TotalItems)
                            {
                                break;
                            }

                            i++;
                        }
                    }

                    // Sjettetopslag
                    Interlocked.Increment(ref Results._Progress);
                }
            
                // Find alle medarbejdere
                {
                    var EmployeesApi = new EmployeesExternalApi(Configuration);
                    // A window from 100 years before to 100 years after today's local date, used
                    // as the employment start date range in every employee request.
                    var From = LocalDate.FromDateTime(DateTime.Now.AddYears(-100));
                    var To = LocalDate.FromDateTime(DateTime.Now.AddYears(100));

                    // Employees are requested per chosen area, and every area's pages are added to
                    // the same list.
                    foreach (var AreaOfResponsibilityGuid in AreaOfResponsibilityGuids)
                    {
                        // Hent første 1000 
                        i = 1;
                        while (true)
                        {
                            var EmployeesResponse = EmployeesApi.EmployeesExternalGet(employmentStartDateTo: To, pageNumber: i, pageSize: 1000, inlineCount: true, schoolCode: SchoolCode, employmentStartDateFrom: From, areaOfResponsibilityId: AreaOfResponsibilityGuid);
                            Results._Employees.AddRange(EmployeesResponse.Items);

                            // Løkken afsluttes, når med har hentet alle emner
                            if (i*1000 > EmployeesResponse.TotalItems)
                            {
                                break;
                            }

                            i++;
                        }
                    }
                }

                // Syvendeopslag
                Interlocked.Increment(ref Results._Progress);
                
                // Find alle uddannelsesforløb og fag
                {
                    // Programme data comes from a different service client, so it uses its own
                    // configuration rather than the school administration one.
                    var ProgrammesConfiguration = GetProgrammesConfiguration();
                    var EducationalProgrammesExternalApi = new EducationalProgrammesExternalApi(ProgrammesConfiguration);
                    var From = LocalDate.FromDateTime(DateTime.Now.AddYears(-100));
                    var To = LocalDate.FromDateTime(DateTime.Now.AddYears(100));

                    foreach (var AreaOfResponsibilityGuid in AreaOfResponsibilityGuids)
                    {
                        // Hent første 1000 
                        i = 1;
                        while (true)
                        {
                            var EducationalProgrammesResponse = EducationalProgrammesExternalApi.EducationalProgrammesExternalGet(dateFrom: From, dateTo: To, pageNumber: i, pageSize: 1000, inlineCount: true, schoolCode: SchoolCode, areaOfResponsibilityId: AreaOfResponsibilityGuid);
                            Results._EducationalProgrammes.AddRange(EducationalProgrammesResponse.Items);

                            // Løkken afsluttes, når med har hentet alle emner
                            if (i*1000 > EducationalProgrammesResponse.TotalItems)
                            {
                                break;
                            }

                            i++;
                        }
                    }
                    
                    // Ottendeopslag
                    Interlocked.Increment(ref Results._Progress);
                    
                    // Find alle fag (max 1000 ad gangen)
                    {
                        // Gathers the subject course IDs of every fetched programme; Distinct then
                        // removes IDs that several programmes share, so each course is asked for
                        // once.
                        var Guids = new List<Guid>();
                        foreach (var EducationalProgramme in Results._EducationalProgrammes)
                        {
                            Guids.AddRange(EducationalProgramme.SubjectCourseIds);
                        }

                        Guids = Guids.Distinct().ToList();
                        
                        var BulkSubjectCoursesExternalApi = new BulkSubjectCoursesExternalApi(ProgrammesConfiguration);

                        // Splits the IDs into batches of 1000 by index / 1000. For 2500 IDs,
                        // indexes 0–999, 1000–1999 and 2000–2499 form three posts of 1000, 1000
                        // and 500. With no IDs, nothing is posted. The loop variable holds one
                        // such batch of subject course IDs.
                        foreach (var AreaOfResponsibilityGuid in Guids.Select((S, n) => new {Value = S, Index = n})
                            .GroupBy(x => x.Index / 1000 )
                            .Select(grp => grp.Select(x => x.Value)))
                        {
                            // One bulk request per batch, carrying the batch and the school code;
                            // the returned courses are appended as a whole.
                            var Response = BulkSubjectCoursesExternalApi.BulkSubjectCoursesExternalPost(new BulkSubjectCoursesExternalRequest(AreaOfResponsibilityGuid.ToList(), SchoolCode));
                            Results._SubjectCourses.AddRange(Response);
                        }
                        
                        // Niendeopslag
                        Interlocked.Increment(ref Results._Progress);
                        
                        // Tiendeopslag
                        Interlocked.Increment(ref Results._Progress);
                    }
                }
            }
            catch (Exception E)
            {
                // Stops the whole stage at the first failure; lists already filled keep their
                // partial contents.
                GenerateErrorInfo(Results, E);
            }
        }

        /// <summary>
        /// Fills in the error information shared by both result types. The HTTP code is taken from
        /// any of the three generated ApiException types, and stays 0 for any other exception, such
        /// as a Guid.Parse failure. ErrorInformation is set before _Errors is incremented.
        /// Interlocked.Increment is a full fence, so a poller that sees the new count also sees the
        /// error details.
        /// </summary>
        private void GenerateErrorInfo(AsyncResults results, Exception e)
        {
            int ErrorCode = 0;
            var ErrorString = e.Message;
            // The exception is checked against each client's ApiException type in turn; whichever
            // type matches supplies the code.
            var e1 = e as ApiException;
            if (e1 != null)
            {
                ErrorCode = e1.ErrorCode;
            }
            var e2 = e as Fenmelor.Api.LanbeRa.Programmes.Generated.Client.ApiException;
            if (e2 != null)
            {
                ErrorCode = e2.ErrorCode;
            }
            
            var e3 = e as Fenmelor.Api.LanbeRa.Students.Generated.Client.ApiException;
            if (e3 != null)
            {
                ErrorCode = e3.ErrorCode;
            }

            results.ErrorInformation = new ErrorInformation()
            {
                ErrorString = ErrorString,
                HttpErrorCode = ErrorCode
            };
            // Counts each recorded failure; a worker records at most one, because its catch ends
            // the run.
            Interlocked.Increment(ref results._Errors);
        }

    }
}
