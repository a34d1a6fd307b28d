/*
 * Holds one delivery line received over EDI: supplier, EAN and manufacturer codes, quantity,
 * price, VAT, delivery window, delivery number and tracking data. It also holds lists linking the
 * line to order positions and barcodes. It implements both the receipt-item and delivery-item
 * interfaces, so code written against either one can take it.
 */
using System;
using System.Collections.Generic;

using Bradefen.Interfaces.EDI;

namespace Bradefen.Data.Entities.EDI
{
    public class EDIDeliveryItems : BaseEntity, IEDIReceiptItems, IEDIDeliveryItems, ICloneable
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

        public virtual DateTime? DeliveryDateStart { get; set; }
        public virtual DateTime? DeliveryDateEnd { get; set; }

        public virtual IList<IEDIReceiptItemsToOrder> EDIReceiptItemsToOrder { get; set; }
        public virtual IList<IEDIInvoiceBarcodes> Barcodes { get; set; }

        public virtual decimal VAT { get; set; }
        public virtual string Comment { get; set; }

        public virtual bool IsAdditionalArticle { get; set; }
        public virtual bool IsPartDelivery { get; set; }

        public virtual EDIBradefenArticleKind AdditionalArticleKind { get; set; }

        public virtual string DeliveryNumber { get; set; }

        public virtual string TrackingName { get; set; }
        public virtual string TrackingNumber { get; set; }
        public virtual string TrackingURL { get; set; }
        public virtual int? PackageQuantity { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Value fields and strings are copied over, but the
        /// EDIReceiptItemsToOrder and Barcodes properties of the clone point at the same list
        /// objects as the source. Adding to a clone's list therefore also changes the original's
        /// list.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}
