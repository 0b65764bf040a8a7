using System.Collections.Generic;
using Fenmelor.Model.Api.WebUntis;
using Fenmelor.Services.Administration.LecturesSync;

namespace Fenmelor.Forms.LecturesSync
{
    /// <summary>
    /// Patcher for IST (SchoolNet) schools. What is special about them, the periods of the teacher
    /// assignments, is already applied when the remote lectures are read
    /// (IstSchoolPostImportProcessing), so the lectures are matched and patched as by the default
    /// patcher.
    /// </summary>
    public class IstLecturePatcher : DefaultLecturePatcher
    {
        public IstLecturePatcher(IEnumerable<LectureSerializationCompound> remoteLectureCompounds, LecturePatcherOptions options)
            : base(remoteLectureCompounds, options)
        {
        }
    }
}
