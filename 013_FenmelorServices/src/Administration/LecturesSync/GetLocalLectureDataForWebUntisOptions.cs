using NodaTime;

namespace Fenmelor.Services.Administration.LecturesSync
{
    /// <summary>
    /// Which local lecture data goes to WebUntis: lectures that have not ended before StartDate,
    /// with teacher assignments counted by the Luxembourg accounting when UseLuxAccounting is set,
    /// and ignored assignments included when SendIgnored is set.
    /// </summary>
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class GetLocalLectureDataForWebUntisOptions
    {
        public LocalDate StartDate { get; set; }

        public bool UseLuxAccounting { get; set; }

        public bool SendIgnored { get; set; }
    }
}
