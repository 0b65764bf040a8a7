/*
 * View contract that shows a group of flags and reports flag changes as an observable stream.
 */
using System;
using System.Linq.Expressions;
using System.Reactive.Linq;
using System.Windows.Forms;
using Fenmelor.Lingua;

namespace Fenmelor.Forms.FlagsEditor
{
    public interface IFlagsEditorView
    {
        void PopulateGroup(FlagsGroup flagsGroup);
        IObservable<FlagChanged> FlagEvents { get; }
    }
}
