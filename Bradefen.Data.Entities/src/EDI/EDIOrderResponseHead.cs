/*
 * Holds the header of one incoming EDI order response: supplier, file names, source order,
 * supplier receipt number and date, delivery window, buyer and delivery parties, net and gross
 * totals, currency and processing state. It implements IEDIReceiptHead and has no logic of its
 * own.
 */
using Bradefen.Interfaces.EDI;
using System;
namespace Bradefen.Data.Entities.EDI
{
   public class EDIOrderResponseHead : BaseEntity, IEDIReceiptHead
    {
        public virtual int SupplierI3D { get; set;  }
        public virtual string OrigFileName { get; set;  }
        public virtual string SupplierFileName { get; set;  }
        public virtual string SourceOrderNumber { get; set;  }
        public virtual Nullable<System.DateTime> SourceOrderDate { get; set;  }
        public virtual string SupplierReceiptNumber { get; set;  }
        public virtual Nullable<System.DateTime> SupplierReceiptDate { get; set;  }
        /// <summary>
        /// DeliveryDateStart and DeliveryDateEnd form a window. Both are nullable, and nothing here
        /// checks that the start comes before the end.
        /// </summary>
        public virtual Nullable<System.DateTime> DeliveryDateStart { get; set;  }
        public virtual Nullable<System.DateTime> DeliveryDateEnd { get; set;  }
        /// <summary>
        /// BradefenOrderNumber and BradefenOrderI3D are separate nullable ints, and this class does
        /// not keep them in step.
        /// </summary>
        public virtual Nullable<int> BradefenOrderNumber { get; set;  }
        /// <summary>
        /// The Buyer and Delivery blocks have the same shape: a party id string, three name lines,
        /// street, zip, city and country.
        /// </summary>
        public virtual string BuyerPartyID { get; set;  }
        public virtual string BuyerName { get; set;  }
        public virtual string BuyerName2 { get; set;  }
        public virtual string BuyerName3 { get; set;  }
        public virtual string BuyerStreet { get; set;  }
        public virtual string BuyerZip { get; set;  }
        public virtual string BuyerCity { get; set;  }
        public virtual string BuyerCountry { get; set;  }
        public virtual string DeliveryPartyID { get; set;  }
        public virtual string DeliveryName { get; set;  }
        public virtual string DeliveryName2 { get; set;  }
        public virtual string DeliveryName3 { get; set;  }
        public virtual string DeliveryStreet { get; set;  }
        public virtual string DeliveryZip { get; set;  }
        public virtual string DeliveryCity { get; set;  }
        public virtual string DeliveryCountry { get; set;  }
        public virtual bool NeedsUserValidation { get; set;  }
        /// <summary>
        /// SupplierNetto and SupplierBrutto are stored as given; nothing here sums the item lines
        /// to check them.
        /// </summary>
        public virtual decimal SupplierNetto { get; set;  }
        public virtual decimal SupplierBrutto { get; set;  }
        public virtual string Currency { get; set;  }
        public virtual EDIMultidistributors Multidistributor { get; set;  }
        public virtual Nullable<System.DateTime> CreatedDate { get; set;  }
        public virtual string Comment { get; set;  }
        public virtual Nullable<int> BradefenOrderI3D { get; set;  }
        public virtual EDIHeadState HeadState { get; set;  }
        public virtual string DeliveryNumber { get; set;  }
        public virtual Nullable<int> PdfDocumentI3D { get; set;  }
        public virtual bool IsZUGFeRD { get; set;  }
        public virtual Nullable<int> EDIConfigurationI3D { get; set;  }

        /// <summary>
        /// A public parameterless constructor with an empty body, so every property starts at its
        /// default value.
        /// </summary>
        public EDIOrderResponseHead()
        {
        }
    }
}
