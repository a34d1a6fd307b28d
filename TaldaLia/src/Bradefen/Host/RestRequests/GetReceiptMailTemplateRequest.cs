/*
 * Gathers a receipt, a report group guid, a nullable report data integer and a report
 * configuration, plus two flags for including attachment file data; every property is marked as a
 * data member.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetReceiptMailTemplateRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public Guid ReportGroupGuid { get; set; }

        /// <summary>
        /// Set independently of IncludeReportAttachmentFileData below, so either flag can be on
        /// without the other.
        /// </summary>
        [DataMember]
        public bool IncludeAttachmentFileData { get; set; }

        [DataMember]
        public int? ReportDataI3D { get; set; }

        [DataMember]
        public bool IncludeReportAttachmentFileData { get; set; }

        [DataMember]
        public CreateFullReportConfiguration Configuration { get; set; }
    }
}
