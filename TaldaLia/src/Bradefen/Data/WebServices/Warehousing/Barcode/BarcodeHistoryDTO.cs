/*
 * Describes one history entry for a barcode: the full barcode record, when and by whom it changed,
 * a text, and an optional related object key, number and version.
 */
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Interfaces.Warehousing;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.Barcode
{
    [DataContract]
    public class BarCodeHistoryDTO
    {
        [DataMember]
        public int I3D { get; set; }
        /// <summary>
        /// State is a raw nullable int while BarcodeState is the typed enum, and both travel as
        /// separate members.
        /// </summary>
        [DataMember]
        public int? State { get; set; }
        [DataMember]
        public BarCode2DTO Barcode { get; set; }
        [DataMember]
        public DateTime Date { get; set; }
        [DataMember]
        public EmployeePreviewDTO Editor { get; set; }
        [DataMember]
        public BarcodeState BarcodeState { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public int? ObjectI3D { get; set; }
        [DataMember]
        public int? ObjectNumber { get; set; }
        [DataMember]
        public int? Version { get; set; }
    }
}
