/*
 * Logs a report run against a receipt: the report action and name, the receipt's I3D and kind, an
 * optional version and a recipient email.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.ReportEngine;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateReceiptPrintLogRequest
    {
        [DataMember]
        public ReportAction ReportAction { get; set; }
        [DataMember]
        public string ReportName { get; set; }
        [DataMember]
        public int ReceiptI3D { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }
        [DataMember]
        public int? ReceiptVersion { get; set; }

        /// <summary>
        /// A plain string that is null when the request carries no email.
        /// </summary>
        [DataMember]
        public string ReceiptEmail { get; set; }
    }
}
