/*
 * Carries report output: its bytes, a report data I3D, a group Guid, a file name and an optional
 * document I3D.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptReportDTO
    {
        [DataMember]
        public byte[] ReportData { get; set; }

        [DataMember]
        public int ReportDataI3D { get; set; }

        [DataMember]
        public Guid ReportGroupGuid { get; set; }

        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// DocumentI3D may be null, while ReportDataI3D always carries an int.
        /// </summary>
        [DataMember]
        public int? DocumentI3D { get; set; }
    }
}
