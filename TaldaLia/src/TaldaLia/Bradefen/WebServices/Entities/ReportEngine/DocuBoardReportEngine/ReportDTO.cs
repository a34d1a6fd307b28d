/*
 * Extends ReportOverviewDTO with creation and edit times, a comment, the report's raw bytes and
 * optional portal values. The base type therefore works as the form without ReportData.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.DocuBoardReportEngine
{
    [DataContract]
    public class ReportDTO : ReportOverviewDTO
    {
        public ReportDTO() { }

        [DataMember]
        public string CommentOf { get; set; }

        [DataMember]
        public DateTime Created { get; set; }

        /// <summary>
        /// Nullable while Created is not, so readers must accept a null LastEdit as a valid value.
        /// </summary>
        [DataMember]
        public DateTime? LastEdit { get; set; }
        
        [DataMember]
        public byte[] ReportData { get; set; }

        [DataMember]
        public int? PortalReportI3D { get; set; }

        [DataMember]
        public int? PortalReportVersion { get; set; }
    }
}
