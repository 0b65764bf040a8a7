/*
 * Holds the LinkEnumeration value of a clicked link as event data, set once by the constructor.
 */
using System;
using CppExport;
using Fenmelor.PseudoDataModel;

namespace Fenmelor.Forms.Controls
{
    [Class(hasPImpl: false)]
    public class LinkAngeklicktEventArgs : EventArgs
    {
        public LinkAngeklicktEventArgs(LinkEnumeration link)
        {
            this.link = link;
        }
        [Member]
        public LinkEnumeration link { get; set; }
    }
}
