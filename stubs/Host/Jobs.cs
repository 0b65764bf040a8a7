// Stand-in for the native program's menu: the entries it offered, one array per area.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenmelor.Host
{
    internal sealed class HostJob
    {
        public HostJob(string menu, string name, Action<HostFrame> run) { Menu = menu; Name = name; Run = run; }
        public string Menu { get; }
        public string Name { get; }
        public Action<HostFrame> Run { get; }
    }

    internal static partial class Jobs
    {
        private static List<HostJob> _all;

        public static IReadOnlyList<HostJob> All => _all ?? (_all = new[] { Core, Services, Grid, Forms, Screens, PrintSettings, Controls, Charts, Windows, Rest, HostLanguage.Entries }.SelectMany(a => a).ToList());

        private static readonly HostJob[] Core =
        {
            new HostJob("File", "Exit", f => f.Close()),
        };
    }
}
