/*
 * Maps a patch group action name to a new object holding its localized name, localized description
 * and 16x16 icon, built fresh on each call. WebUntisDelete is the only name handled. Any other
 * value throws ArgumentOutOfRangeException, so adding an action name needs a new case here.
 */
using System;
using Fenmelor.Lingua;

namespace Fenmelor.Forms.TimetableLectureChangeUi.Model
{
    public class PatchGroupActionResources
    {
        public static PatchGroupActionResources Get(PatchGroupActionName name)
        {
            switch (name)
            {
                case PatchGroupActionName.WebUntisDelete:
                    return new PatchGroupActionResources
                    {
                        Name = LingNet.Instance.GetText("WU_CANCEL_ENTITY"),
                        Description = LingNet.Instance.GetText("WU_CANCEL_ENTITY_DESCRIPTION"),
                        Icon = ValbeRaResource.DeleteCrossB_16x16
                    };
                default:
                    throw new ArgumentOutOfRangeException(nameof(name), name, null);
            }
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public System.Drawing.Image Icon { get; set; }
    }
}
