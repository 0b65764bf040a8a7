/*
 * Collects the accessor's feature and debug flags into groups keyed by group label and hands every
 * group to the view. Each edit the view reports is written back through the accessor by flag id,
 * from construction until Dispose.
 */
using System;
using System.Collections.Generic;
using Fenmelor.FrameworkExtensions.Collections.Generic;

namespace Fenmelor.Forms.FlagsEditor
{
    public sealed class FlagsEditorController : IDisposable
    {
        private IFlagsEditorView View { get; set; }

        private Dictionary<string, FlagsGroup> FlagGroups { get; set; } = new Dictionary<string, FlagsGroup>();

        private IFlagsAccessor FlagsAccessor { get; set; }

        private IDisposable FlagChangedSubscription { get; set; }

        public FlagsEditorController(IFlagsEditorView view, IFlagsAccessor flagsAccessor)
        {
            FlagsAccessor = flagsAccessor;
            View = view;

            FlagChangedSubscription = View.FlagEvents.Subscribe((FlagChanged m) => OnFlagChanged(m));
        }

        private void OnFlagChanged(FlagChanged message)
        {
            FlagsAccessor.SetFlag(message.FlagID, message.NewValue);
        }

        public void Dispose()
        {
            FlagChangedSubscription?.Dispose();
        }

        public void BuildFlagGroups()
        {
            // Feature flags are added before debug flags, so a group label used in both lists gets
            // one group holding both kinds.
            AddToFlagGroups(FlagsAccessor.GetFeatureFlags());
            AddToFlagGroups(FlagsAccessor.GetDebugFlags());
            FlagGroups.Values.ForEach((FlagsGroup g) => View.PopulateGroup(g));
        }

        private void AddToFlagGroups(IEnumerable<Flag> flags)
        {
            foreach (var flag in flags)
            {
                // Reuses the group stored under the label or creates one; the write below stores a
                // new group and changes nothing for an existing one.
                var clGroup = FlagGroups.ContainsKey(flag.GroupLabel)
                    ? FlagGroups[flag.GroupLabel]
                    : new FlagsGroup { GroupLabel = flag.GroupLabel };
                FlagGroups[clGroup.GroupLabel] = clGroup;

                clGroup.Flags.Add(flag);
            }
        }
    }
}
