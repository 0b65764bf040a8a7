/*
 * Holds the GpEdit control, the entered string and its IDataField as event data for a value that
 * was typed in.
 */
using System;
using CppExport;
using Fenmelor.PseudoDataModel;

namespace Fenmelor.Forms.Controls
{
    [Class(hasPImpl: false)]
    public class WertEingetragenEventArgs : EventArgs
    {
        public WertEingetragenEventArgs(GpEdit ctrl, string value, IDataField dataField)
        {
            this.ctrl = ctrl;
            this.val = value;
            this.dataField = dataField;
            // Creating these arguments also writes the string into dataField.Value, so dataField
            // must not be null.
            this.dataField.Value = value;
        }
        public GpEdit ctrl { get; set; }
        [Member]
        public string val { get; set; }
        [Member]
        public IDataField dataField { get; set; }
    }
}
