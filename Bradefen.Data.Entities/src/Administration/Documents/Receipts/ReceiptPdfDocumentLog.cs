using System;
using Bradefen.Interfaces.Sales.Receipts.WebReceipt;

namespace Bradefen.Data.Entities.Administration.Documents.Receipts
{
    /// <summary>
    /// One log entry for a ReceiptPdfDocument. Customer actions store 0 in CreatedByEmployeeI3D
    /// rather than null, so separate customer entries from employee entries by testing for 0.
    /// </summary>
    public class ReceiptPdfDocumentLog : BaseEntity
    {
        /// <summary>
        /// The ID (I3D) of the ReceiptPdfDocument record
        /// </summary>
        public virtual int ReceiptPdfDocumentI3D { get; set; }

        /// <summary>
        /// The log kind (see UserPDFDocumentLogKind)
        /// </summary>
        public virtual ReceiptPdfDocumentLogKind Kind { get; set; }

        /// <summary>
        /// The log message
        /// </summary>
        public virtual string Message { get; set; }

        /// <summary>
        /// Creation date
        /// </summary>
        public virtual DateTime CreatedAt { get; set; }

        /// <summary>
        /// The creator employee (I3D == 0 if it's a customer)
        /// </summary>
        public virtual int CreatedByEmployeeI3D { get; set; }
    }
}
