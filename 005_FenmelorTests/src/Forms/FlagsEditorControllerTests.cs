/*
 * Checks that FlagsEditorController puts the accessor's feature and debug flags into groups for
 * the view and writes a flag when the view's event stream reports a change, but only while the
 * controller is alive. A Subject stands in for FlagEvents so the test can push changes before and
 * after disposal.
 */
using System.Collections.Generic;
using System.Reactive.Subjects;
using Fenmelor.Forms.FlagsEditor;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace Fenmelor.Tests.Forms
{
    [TestClass]
    public class FlagsEditorControllerTests
    {
        [TestMethod]
        public void EditedFlagIsWrittenTest()
        {
            var events = new Subject<FlagChanged>();
            var view = new Mock<IFlagsEditorView>();
            view.Setup(v => v.FlagEvents).Returns(events);
            var accessor = new Mock<IFlagsAccessor>();
            accessor.Setup(a => a.GetFeatureFlags()).Returns(new List<Flag> { new Flag { GroupLabel = "G", FlagLabel = "A", FlagId = 1 } });
            accessor.Setup(a => a.GetDebugFlags()).Returns(new List<Flag> { new Flag { GroupLabel = "G", FlagLabel = "B", FlagId = 2 } });

            using (var controller = new FlagsEditorController(view.Object, accessor.Object))
            {
                // Both lists use group label "G", so one group with two flags is expected.
                controller.BuildFlagGroups();
                events.OnNext(new FlagChanged(2, true));
            }
            // This event comes after disposal and must not reach SetFlag.
            events.OnNext(new FlagChanged(1, true));

            // Both flags land in one group; only the edit made while the controller lived is written.
            view.Verify(v => v.PopulateGroup(It.Is<FlagsGroup>(g => g.Flags.Count == 2)), Times.Once);
            accessor.Verify(a => a.SetFlag(2, true), Times.Once);
            accessor.Verify(a => a.SetFlag(1, It.IsAny<bool>()), Times.Never);
        }
    }
}
