/*
 * Selects how local lesson data is gathered: None (0), the default, or UseLuxAccounting (1).
 */
using Fenmelor.Model.Timetabling;

namespace Fenmelor.Services.Administration {
    public enum GetLocalLessonDataForWebUntisOptions {
        None = 0,
        UseLuxAccounting = 1
    }
}
