/*
 * Flat data contract of string, integer and boolean values for JSON. It has no logic, so every
 * rule about it comes from the data contract serializer. Because no DataMember sets a Name, each
 * JSON key is exactly the property name, and renaming a property changes the wire format.
 */
using System.Runtime.Serialization;


namespace Fenmelor.Model.Administration.Json
{
    [DataContract]
    [CppExport.Class(true, false, true, false, false, false, false)]
    public class JsonUpisSorgData
    {
        /// <summary> Schulart </summary>
        [DataMember]
        public string SART { get; set; }

        /// <summary> Bezeichnung der Schulart </summary>
        [DataMember]
        public string BEZ { get; set; }

        /// <summary> Schülerjahreswochenstunden</summary>
        [DataMember]
        public int SPF { get; set; }

        /// <summary> Integrierende Stunden</summary>
        [DataMember]
        public int INTGR { get; set; }
        
        /// <summary>
        /// When this key is missing on deserialization, the integer member is left at 0, as are the
        /// other integers.
        /// </summary>
        [DataMember]
        public int ANZMIND { get; set; }

        [DataMember]
        public int ANZ2SPR { get; set; }

        [DataMember]
        public int ANZAO { get; set; }

        [DataMember]
        public int DFKLA { get; set; }

        [DataMember]
        public int IDFKLA { get; set; }

        [DataMember]
        public int DFKURS { get; set; }

        [DataMember]
        public int IDFKURS { get; set; }

        /// <summary> Bezeichnung des Förderkurses </summary>
        [DataMember]
        public string BEZDFKURS { get; set; }

        /// <summary>
        /// String members such as this one are left null, not empty, when their key is absent.
        /// </summary>
        [DataMember]
        public string GTSV { get; set; }

        [DataMember]
        public string TBAN { get; set; }

        /// <summary>
        /// No DataMember sets IsRequired, so a partial JSON object still deserializes and the
        /// missing members keep their default values.
        /// </summary>
        [DataMember]
        public int TB1 { get; set; }

        /// <summary> Parallel-STBS-2</summary>
        [DataMember]
        public int TB2 { get; set; }

        /// <summary> Parallel-STBS-3</summary>
        [DataMember]
        public int TB3 { get; set; }

        /// <summary> Parallel-STBS-4</summary>
        [DataMember]
        public int TB4 { get; set; }

        /// <summary> Parallel-STBS-5 </summary>
        [DataMember]
        public int TB5 { get; set; }

        /// <summary> Module-STBS-1 </summary>
        [DataMember]
        public int MB1 { get; set; }

        /// <summary> Module-STBS-2 </summary>
        [DataMember]
        public int MB2 { get; set; }

        /// <summary> Module-Gesamt</summary>
        [DataMember]
        public int TBMB { get; set; }

        [DataMember]
        public string GTSG { get; set; }

        [DataMember]
        public int IBDIPL { get; set; }

        /// <summary> Besonderheit an der Klasse </summary>
        [DataMember]
        public int BEH { get; set; }

        /// <summary>
        /// The Bla booleans stay false when their key is missing.
        /// </summary>
        [DataMember]
        public bool SPFBla { get; set; }

        [DataMember]
        public bool INTGRBla { get; set; }

        [DataMember]
        public bool ANZMINDBla { get; set; }

        [DataMember]
        public bool ANZ2SPRBla { get; set; }

        [DataMember]
        public bool ANZAOBla { get; set; }

        [DataMember]
        public bool DFKLABla { get; set; }

        [DataMember]
        public bool IDFKLABla { get; set; }

        [DataMember]
        public bool DFKURSBla { get; set; }

        [DataMember]
        public bool IDFKURSBla { get; set; }

        [DataMember]
        public bool TB2Bla { get; set; }

        [DataMember]
        public bool TB3Bla { get; set; }

        [DataMember]
        public bool TB4Bla { get; set; }

        [DataMember]
        public bool TB5Bla { get; set; }

        [DataMember]
        public bool MB1Bla { get; set; }

        [DataMember]
        public bool MB2Bla { get; set; }

        /// <summary>
        /// Declaration order doesn't set output order. Members without an Order value are written
        /// alphabetically, so moving this property changes nothing in the JSON.
        /// </summary>
        [DataMember]
        public bool TB1Bla { get; set; }

        [DataMember]
        public bool TBMBBla { get; set; }

        [DataMember]
        public bool IBDIPLBla { get; set; }

        [DataMember]
        public bool BEHBla { get; set; }
    }
}
