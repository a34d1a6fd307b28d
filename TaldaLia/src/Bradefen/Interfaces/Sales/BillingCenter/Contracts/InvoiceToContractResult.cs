using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.ReportEngine;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    /// <summary>
    /// Result of one contract-to-invoice run. Created and Status describe the outcome; the report
    /// and mail members can stay null.
    /// </summary>
    [DataContract]
    public class InvoiceToContractResult
    {
        /// <summary>
        /// I3D of the created invoice
        /// </summary>
        [DataMember]
        public int InvoiceI3D { get; set; }
        /// <summary>
        /// i3d of the contract
        /// </summary>
        [DataMember]
        public int ContractI3D { get; set; }
        /// <summary>
        /// Number of the created invoice
        /// </summary>
        [DataMember]
        public int? InvoiceNumber { get; set; }
        /// <summary>
        /// String of the contract's number.
        /// </summary>
        [DataMember]
        public string ContractsNumber { get; set; }
        /// <summary>
        /// Whether the invoice was created
        /// </summary>
        [DataMember]
        public bool Created { get; set; }
        /// <summary>
        /// The date of creation
        /// </summary>
        [DataMember]
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// Determines the sendtype
        /// </summary>
        [DataMember]
        public AssetSendType SendType { get; set; }
        /// <summary>
        /// comment of the contract
        /// </summary>
        [DataMember]
        public string Comment { get; set; }
        /// <summary>
        /// notes or errors from the first failed invoice creation
        /// </summary>
        [DataMember]
        public string CreatedText { get; set; }
        /// <summary>
        /// The name of the report for this invoice
        /// </summary>
        [DataMember]
        public string ReportName { get; set; }
        /// <summary>
        /// The status of the created document
        /// </summary>
        [DataMember]
        public ResultStatus Status { get; set; }

        /// <summary>
        /// Print information, which are send through webservices and processed by the client 
        /// </summary>
        [DataMember]
        public ReportPrintDataDTO PrintInvoiceData { get; set; }

        /// <summary>
        /// Mail settings, which are send via webservices to the client
        /// </summary>
        [DataMember]
        public ReceiptMailTemplateDTO MailTemplate { get; set; }

        /// <summary>
        /// Report object, which is send thorugh webservices and displayed in the client
        /// </summary>
        [DataMember]
        public ReportDataDTO Report { get; set; }

        /// <summary>
        /// Serialize invoice object for DocumentGenerator
        /// </summary>
        [DataMember]
        public Bradefen.Data.WebServices.Sales.Receipts.Invoices.ReceiptInvoiceDTO InvoicePreview { get; set; }

        /// <summary>
        /// Can contain customer specific invoice information
        /// </summary>
        [DataMember]
        public String CustomerInvoiceInfo { get; set; }
    }
}
