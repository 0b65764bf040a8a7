/*
 * Creates a temporary folder with two files and a subfolder holding a file, registers them in a
 * VUntisFileDeleterModel and calls the dialog's private DeleteButton_Click through reflection
 * without showing the dialog. Entries whose last Add argument is true are expected to be gone
 * afterwards; the one with false must remain.
 */
using System;
using System.IO;
using System.Reflection;
using Fenmelor.Forms.VUntisFileDeleter;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Fenmelor.Tests.Forms
{
    [TestClass]
    public class VUntisFileDeleterDialogTests
    {
        [TestMethod]
        public void DeletesSelectedFilesTest()
        {
            // The "N" format gives a GUID without hyphens, making the folder unique per run.
            var folder = Path.Combine(Path.GetTempPath(), "FileDeleterTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "cache"));
            File.WriteAllText(Path.Combine(folder, "a.ini"), "a");
            File.WriteAllText(Path.Combine(folder, "cache", "b.tmp"), "b");
            File.WriteAllText(Path.Combine(folder, "keep.ini"), "c");
            var model = new VUntisFileDeleterModel();
            model.Add(Path.Combine(folder, "a.ini"), "A", false, true);
            // This entry is a folder that still holds a file, so deleting it has to remove the
            // non-empty directory.
            model.Add(Path.Combine(folder, "cache"), "Cache", false, true);
            model.Add(Path.Combine(folder, "keep.ini"), "Keep", false, false);

            using (var dialog = new VUntisFileDeleterDialog("Delete", model, null))
            {
                // The handler is found by name; a rename makes GetMethod return null and the test
                // fail on Invoke.
                typeof(VUntisFileDeleterDialog).GetMethod("DeleteButton_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(dialog, new object[] { dialog, EventArgs.Empty });
            }

            // Files and folders selected by default are deleted, the unselected one stays.
            Assert.IsFalse(File.Exists(Path.Combine(folder, "a.ini")));
            Assert.IsFalse(Directory.Exists(Path.Combine(folder, "cache")));
            Assert.IsTrue(File.Exists(Path.Combine(folder, "keep.ini")));
            // Removes the folder with the kept file.
            Directory.Delete(folder, true);
        }
    }
}
