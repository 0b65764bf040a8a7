/*
 * Builds a Moq ISchoolService whose calendar answers all come from one SchoolYear. Its date range
 * gives the school start, the first full week and which days are off.
 */
using System.Linq;
using Fenmelor.Model.Administration;
using Fenmelor.Services.Administration;
using Moq;
using NodaTime;

namespace Fenmelor.Tests.Mocks
{
    /// <summary>
    ///     <para>SchoolServiceMock.</para>
    /// </summary>
    public static class SchoolServiceMock
    {
        #region -------------------- Methods --------------------

        public static Mock<ISchoolService> Create(SchoolYear schoolYear)
        {
            var schoolService = new Mock<ISchoolService>();

            //// hard coded methods

            schoolService.Setup(s => s.GetCurrentSchoolYear()).Returns(() =>
            {
                                                                    // Returns the very instance given to Create, so any
                                                                    // change a test makes to it is seen by the code
                                                                    // under test.
                                                                    return schoolYear;
            });

            schoolService.Setup(s => s.GetHolidays()).Returns(() =>
            {
                                                           // Builds a new DateScheme with its default
                                                           // constructor on every call, unrelated to the school
                                                           // year.
                                                           return new DateScheme();
            });

            schoolService.Setup(s => s.GetSchoolStartLux()).Returns(() =>
            {
                                                                 return schoolYear.DateRange.Start;
            });

            schoolService.Setup(s => s.GetMondayFirstFullWeek()).Returns(() =>
            {
                                                                      // A start that already falls on a Monday is its own
                                                                      // first full week; otherwise the next Monday is
                                                                      // used. For example, a Wednesday start gives the
                                                                      // Monday five days later.
                                                                      if (schoolYear.DateRange.Start.DayOfWeek == 
                                                                          IsoDayOfWeek.Monday)
                                                                      {
                                                                          return schoolYear.DateRange.Start;
                                                                      }
                                                                      // NodaTime's Next returns a date strictly after the
                                                                      // start, which is why a Monday start is handled
                                                                      // above.
                                                                      return schoolYear.DateRange.Start.Next(IsoDayOfWeek.Monday);
            });

            schoolService.Setup(s => s.IsDayOffFromSchool(It.IsAny<LocalDate>())).Returns((LocalDate d) =>
            {
                                                                                              // Any date inside the school year's range counts as
                                                                                              // a school day, and any date outside it counts as a
                                                                                              // day off. The holidays are not consulted.
                                                                                              if (schoolYear.DateRange.Contains(d))
                                                                                              {
                                                                                                  return false;        
                                                                                              }

                                                                                              return true;
            });
            return schoolService;
        }

        #endregion -------------------- Methods --------------------
    }
}
