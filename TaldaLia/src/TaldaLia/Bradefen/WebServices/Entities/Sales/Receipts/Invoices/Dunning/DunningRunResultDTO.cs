/*
 * Returns the output of a dunning run: its number, the report print data and file name, the mail
 * to send, and a list of per-receipt reports.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Dunning
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities.Mail.Templates;
    using global::Bradefen.Interfaces.ReportEngine;

    [DataContract]
    public class DunningRunResultDTO
    {
        [DataMember]
        public string ReportFileName { get; set; }

        [DataMember]
        public ReportPrintDataDTO Report { get; set; }

        [DataMember]
        public MailDTO Mail { get; set; }

        [DataMember]
        public int DunningRunNumber { get; set; }

        /// <summary>
        /// Stays null unless assigned, since the class sets no initial list.
        /// </summary>
        [DataMember]
        public List<DunningRunReceiptReportResultDTO> ReceiptReports { get; set; }
    }
}
