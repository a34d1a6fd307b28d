using Bradefen.Interfaces.Sales.Receipts.SupplierReceiptDocuments;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    /// <summary>
    /// Per-supplier scan configuration for reading values from supplier PDFs. Each *PdfScanConfig
    /// string describes where one value is found, and ExamplePdf holds a sample document for that
    /// supplier.
    /// </summary>
    [DataContract]
    public class SupplierPdfScanConfigsDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the ReceiptKind
        /// </summary>
        [DataMember]
        public SupplierPdfScanConfigsReceiptKind ReceiptKind { get; set; }

        /// <summary>
        /// Gets or sets the supplier I3D
        /// </summary>
        [DataMember]
        public int SupplierI3D { get; set; }

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the example pdf
        /// </summary>
        [DataMember]
        public byte[] ExamplePdf { get; set; }


        /// <summary>
        /// Gets or sets the scanconfig for our own purchasenumber like BE-201901222
        /// </summary>
        [DataMember]
        public string OwnPurchaseNumberPdfScanConfig { get; set; }

        /// <summary>
        /// Gets or sets the scanconfig for the invoice number
        /// </summary>
        [DataMember]
        public string InvoiceNumberPdfScanConfig { get; set; }

        /// <summary>
        /// Gets or sets the scanconfig for the invoice date
        /// </summary>
        [DataMember]
        public string InvoiceDatePdfScanConfig { get; set; }

        /// <summary>
        /// Gets or sets the scanconfig for the freight amount
        /// </summary>
        [DataMember]
        public string FreightPdfScanConfig { get; set; }

        /// <summary>
        /// Gets or sets the scanconfig for the insurance amount
        /// </summary>
        [DataMember]
        public string InsurancePdfScanConfig { get; set; }

        /// <summary>
        /// Gets or sets the scanconfig for the net total
        /// </summary>
        [DataMember]
        public string NetSumPdfScanConfig { get; set; }

        /// <summary>
        /// Gets or sets the scanconfig for the gross total
        /// </summary>
        [DataMember]
        public string GrossSumNumberPdfScanConfig { get; set; }


        #region Basic

        /// <summary>
        /// Gets or sets the created by
        /// </summary>
        [DataMember]
        public int CreatedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the changed by
        /// </summary>
        [DataMember]
        public int ChangedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the created date
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the changed date
        /// </summary>
        [DataMember]
        public DateTime ChangedDate { get; set; }

        #endregion
    }
}
