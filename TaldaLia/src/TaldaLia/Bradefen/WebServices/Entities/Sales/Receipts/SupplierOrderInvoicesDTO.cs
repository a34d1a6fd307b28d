/*
 * Summarizes one supplier order: supplier and order identity, delivered, ordered and calculated
 * amounts, a direct delivery int, an optional EDI invoice state, and lists of invoice documents
 * and bill numbers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.FileManagement;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class SupplierOrderInvoicesDTO
    {
        [DataMember]
        public int SupplierI3D { get; set; }

        [DataMember]
        public int OrderI3D { get; set; }

        [DataMember]
        public int OrderNumber { get; set; }

        /// <summary>
        /// Delivered, Quantity and Calculated are doubles, so comparing them for equality can miss
        /// by rounding; for example, 0.1 + 0.2 is not exactly 0.3.
        /// </summary>
        [DataMember]
        public double Delivered { get; set; }

        [DataMember]
        public double Quantity { get; set; }

        [DataMember]
        public int DirectDelivery { get; set; }

        [DataMember]
        public double Calculated { get; set; }

        [DataMember]
        public int? EDIInvoiceState { get; set; }

        /// <summary>
        /// Both lists are not initialized here and stay null until assigned; each
        /// OrderInvoiceDocumentDTO and OrderInvoiceBillNumber entry carries its own OrderI3D.
        /// </summary>
        [DataMember]
        public IList<OrderInvoiceDocumentDTO> OrderInvoiceDocuments { get; set; }

        [DataMember]
        public IList<OrderInvoiceBillNumber> OrderInvoiceBillNumbers { get; set; }
    }
}
