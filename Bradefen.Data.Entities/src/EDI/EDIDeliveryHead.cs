/*
 * Holds the header of one incoming delivery document as a flat set of settable properties with no
 * logic of its own. It implements the same receipt-head contract as the invoice header, so code
 * written against that contract can handle both headers alike. Every member is virtual with a
 * public setter.
 */
using System;

using Bradefen.Interfaces.EDI;

namespace Bradefen.Data.Entities.EDI
{
    /// <summary>
    /// Header of an incoming delivery document: supplier source data, buyer and delivery addresses,
    /// amounts, and the order it is matched to.
    /// </summary>
    public class EDIDeliveryHead : BaseEntity, IEDIReceiptHead
    {
        #region "   Fields  "

        /// <summary>
        /// The supplier is held only by integer id, not as a linked object.
        /// </summary>
        public virtual int SupplierI3D { get; set; }
        public virtual string OrigFileName { get; set; }
        public virtual string SupplierFileName { get; set; }
        /// <summary>
        /// The order number from the source document is stored as text, apart from the nullable
        /// integer BradefenOrderNumber below.
        /// </summary>
        public virtual string SourceOrderNumber { get; set; }
        public virtual DateTime? SourceOrderDate { get; set; }
        public virtual DateTime? SupplierReceiptDate { get; set; }
        public virtual string SupplierReceiptNumber { get; set; }
        public virtual string DeliveryNumber { get; set; }
        /// <summary>
        /// Start and end are separate nullable dates, and nothing here checks that the start comes
        /// before the end.
        /// </summary>
        public virtual DateTime? DeliveryDateStart { get; set; }
        public virtual DateTime? DeliveryDateEnd { get; set; }

        /// <summary>
        /// Nullable because a document may not yet be matched to an order.
        /// </summary>
        public virtual int? BradefenOrderNumber { get; set; }
        /// <summary>
        /// Buyer and delivery addresses are kept as two parallel sets of plain strings with three
        /// name lines each.
        /// </summary>
        public virtual string BuyerPartyID { get; set; }
        public virtual string BuyerName { get; set; }
        public virtual string BuyerName2 { get; set; }
        public virtual string BuyerName3 { get; set; }
        public virtual string BuyerStreet { get; set; }
        public virtual string BuyerZip { get; set; }
        public virtual string BuyerCity { get; set; }
        public virtual string BuyerCountry { get; set; }
        public virtual string DeliveryPartyID { get; set; }
        public virtual string DeliveryName { get; set; }
        public virtual string DeliveryName2 { get; set; }
        public virtual string DeliveryName3 { get; set; }
        public virtual string DeliveryStreet { get; set; }
        public virtual string DeliveryZip { get; set; }
        public virtual string DeliveryCity { get; set; }
        public virtual string DeliveryCountry { get; set; }
        /// <summary>
        /// Flags a document that cannot be processed without a user checking it.
        /// </summary>
        public virtual bool NeedsUserValidation { get; set; }
        /// <summary>
        /// Net and gross are stored side by side as decimals, and neither is computed from the
        /// other here.
        /// </summary>
        public virtual decimal SupplierNetto { get; set; }
        public virtual decimal SupplierBrutto { get; set; }
        /// <summary>
        /// Currency is a free string, and the amounts above carry no currency of their own.
        /// </summary>
        public virtual string Currency { get; set; }
        public virtual EDIMultidistributors Multidistributor { get; set; }
        public virtual string Comment { get; set; }
        public virtual DateTime? CreatedDate { get; set; }
        /// <summary>
        /// The matched order is also held by id next to its number; both are nullable and nothing
        /// here keeps them in step.
        /// </summary>
        public virtual int? BradefenOrderI3D { get; set; }
        public virtual EDIHeadState HeadState { get; set; }
        public virtual int? PdfDocumentI3D { get; set; }
        public virtual bool IsZUGFeRD { get; set; }
        public virtual int? EDIConfigurationI3D { get; set; }

        #endregion
    }
}
