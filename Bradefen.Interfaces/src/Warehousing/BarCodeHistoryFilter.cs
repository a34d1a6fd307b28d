/*
 * Filter for barcode history entries by history or barcode I3Ds, an optional date range, an
 * optional barcode state and an optional object I3D or object number; the BarcodeState property
 * shares its name with its enum type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing
{
    [DataContract]
    public class BarCodeHistoryFilter
    {
        [DataMember]
        public List<int> BarcodeHistoryI3Ds { get; set; }
        [DataMember]
        public List<int> BarcodeI3Ds { get; set; }
        [DataMember]
        public DateTime? DateFrom { get; set; }
        [DataMember]
        public DateTime? DateTo { get; set; }
        [DataMember]
        public BarcodeState? BarcodeState { get; set; }
        [DataMember]
        public int? ObjectI3D { get; set; }
        [DataMember]
        public int? ObjectNumber { get; set; }
    }
}
