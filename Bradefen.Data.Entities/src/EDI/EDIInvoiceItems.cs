/*
 * Holds one invoice line received over EDI with the same receipt-item shape as a delivery line:
 * article codes, quantity, price, VAT, delivery number and window, plus lists linking it to order
 * positions and barcodes.
 */
using System;
using System.Collections.Generic;

using Bradefen.Interfaces.EDI;

namespace Bradefen.Data.Entities.EDI
{
    /// <summary>
    /// Unlike the delivery line, it implements only the receipt-item interface and has no tracking
    /// data, package count or Clone, so it cannot be passed where a delivery item is required.
    /// </summary>
    public class EDIInvoiceItems : BaseEntity, IEDIReceiptItems
    {
        #region "   Fields  "

        public virtual int EDIReceiptHeadI3D { get; set; }
        public virtual string LineID { get; set; }
        public virtual string SupplierArticleCode { get; set; }
        public virtual string EANCode { get; set; }
        public virtual string ManufacturerArticleCode { get; set; }
        public virtual decimal Quantity { get; set; }
        public virtual decimal Price { get; set; }

        public virtual string Description { get; set; }
        public virtual string DeliveryNumber { get; set; }

        public virtual DateTime? DeliveryDateStart { get; set; }
        public virtual DateTime? DeliveryDateEnd { get; set; }
        public virtual IList<IEDIReceiptItemsToOrder> EDIReceiptItemsToOrder { get; set; }
        public virtual IList<IEDIInvoiceBarcodes> Barcodes { get; set; }

        public virtual decimal VAT { get; set; }
        public virtual string Comment { get; set; }

        public virtual bool IsAdditionalArticle { get; set; }

        public virtual bool IsPartDelivery { get; set; }
        public virtual EDIBradefenArticleKind AdditionalArticleKind { get; set; }

        #endregion
    }
}
