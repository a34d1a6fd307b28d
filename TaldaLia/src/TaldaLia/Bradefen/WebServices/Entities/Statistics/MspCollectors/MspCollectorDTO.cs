/*
 * Holds the settings of one MSP collector: the supplier on both sides (MspSupplierID and
 * BradefenSupplierI3D), where and how to download (DownloadType, Url, Port, Directory), login
 * values, a recurrence schedule and the result of the last import. The three GetParam strings are
 * carried unchanged, and their meaning rests with the code that reads them.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspCollectors
{
    [DataContract]
    public class MspCollectorDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int MspSupplierID { get; set; }
        [DataMember]
        public int BradefenSupplierI3D { get; set; }
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public bool IsServiceActive { get; set; }
        /// <summary>
        /// State is a bool here, unlike the string State of MspCollectorInvoiceHeadDTO.
        /// </summary>
        [DataMember]
        public bool State { get; set; }
        [DataMember]
        public DownloadType DownloadType { get; set; }
        [DataMember]
        public string Url { get; set; }
        /// <summary>
        /// Port is nullable, so a collector can be sent with no port at all.
        /// </summary>
        [DataMember]
        public int? Port { get; set; }
        [DataMember]
        public string Directory { get; set; }
        [DataMember]
        public bool UseAuthentication { get; set; }
        /// <summary>
        /// RecurrenceTime can be null, but RecurrenceInterval is a plain int, so an interval that
        /// was never set arrives as 0.
        /// </summary>
        [DataMember]
        public DateTime? RecurrenceTime { get; set; }
        [DataMember]        
        public int RecurrenceInterval { get; set; }
        [DataMember]
        public string GetParam1 { get; set; }
        [DataMember]
        public string GetParam2 { get; set; }
        [DataMember]
        public string GetParam3 { get; set; }
        [DataMember]
        public DateTime? LastImportDate { get; set; }
        [DataMember]
        public string LastImportResult { get; set; }
    }
}
