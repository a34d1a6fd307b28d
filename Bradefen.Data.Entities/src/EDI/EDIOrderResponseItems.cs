/*
 * One line of an EDI order response: supplier, EAN and manufacturer article codes, decimal
 * quantity, price and VAT, description, delivery window and comment. Through
 * EDIReceiptItemsToOrder a line can map to several order positions, and Barcodes holds its barcode
 * entries. Both lists are typed by interface and may be null until set.
 */
using Bradefen.Interfaces.EDI;
using System;
using System.Collections.Generic;
namespace Bradefen.Data.Entities.EDI
{
    public class EDIOrderResponseItems : BaseEntity, IEDIReceiptItems
    {
        public virtual int EDIReceiptHeadI3D { get; set;  }
        public virtual string LineID { get; set;  }
        public virtual string SupplierArticleCode { get; set;  }
        public virtual string EANCode { get; set;  }
        public virtual string ManufacturerArticleCode { get; set;  }
        public virtual decimal Quantity { get; set;  }
        public virtual decimal Price { get; set; }
        public virtual string Description { get; set; }
        public virtual Nullable<System.DateTime> DeliveryDateStart { get; set; }
        public virtual Nullable<System.DateTime> DeliveryDateEnd { get; set; }
        public virtual IList<IEDIReceiptItemsToOrder> EDIReceiptItemsToOrder { get; set; }
        public virtual IList<IEDIInvoiceBarcodes> Barcodes { get; set; }
        public virtual decimal VAT { get; set; }
        public virtual string Comment { get; set; }
        /// <summary>
        /// IsAdditionalArticle and AdditionalArticleKind are separate properties; setting one does
        /// not change the other.
        /// </summary>
        public virtual bool IsAdditionalArticle { get; set; }
        public virtual bool IsPartDelivery { get; set; }
        public virtual string DeliveryNumber { get; set; }
        public virtual EDIBradefenArticleKind AdditionalArticleKind { get; set; }

        public EDIOrderResponseItems()
        {
        }
    }
}
