/*
 * Concrete receipt item implementing IReceiptItemBase. It holds text and font formatting, article
 * codes, quantities, base price, VAT, cost assignments and warehouse, tied to its receipt by
 * ReceiptI3D. ReceiptBase subclasses exchange items as IReceiptItemBase through their item
 * methods. In the debugger each item shows as shortened text plus its article code.
 */
using Bradefen.Core.Extensions;
using Bradefen.Interfaces.Sales.Receipts;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.Receipts
{
    [System.Diagnostics.DebuggerDisplay("{DebuggerDisplay,nq}")]
    public class ReceiptItemBase : BaseEntity, IReceiptItemBase
    {
        /// <summary>
        /// Read only by the DebuggerDisplay attribute, which shows it without quotes through the nq
        /// specifier. How Shorten treats a null Text depends on that extension in
        /// Bradefen.Core.Extensions.
        /// </summary>
        private string DebuggerDisplay => "Text: " + Text.Shorten(20, true) + ", Article: " + ArticleCode;

        public virtual Interfaces.Sales.Receipts.ReceiptItemKind Kind { get; set; }
        public virtual int ReceiptI3D { get; set; }
        public virtual string Text { get; set; }
        public virtual int? FontStyle { get; set; }
        public virtual int? FontSize { get; set; }
        public virtual string FontName { get; set; }
        public virtual int? FontColor { get; set; }
        public virtual int InternalPosition { get; set; }
        public virtual int? ArticleI3D { get; set; }
        public virtual string ArticleCode { get; set; }
        public virtual string EANCode { get; set; }
        public virtual string ManufacturerCode { get; set; }
        public virtual bool ChangeStock { get; set; }
        /// <summary>
        /// Both quantities are nullable and set independently; this entity does not relate one to
        /// the other.
        /// </summary>
        public virtual decimal? QuantityComplete { get; set; }
        public virtual decimal? QuantityProcessed { get; set; }
        public virtual decimal? BasePrice { get; set; }
        public virtual int? VATI3D { get; set; }
        public virtual decimal? VATRate { get; set; }
        public virtual int? SpecialAgreementI3D { get; set; }
        public virtual int? CostCenterI3D { get; set; }
        public virtual int? CostObjectI3D { get; set; }
        public virtual int? WarehouseI3D { get; set; }
        public virtual string WEEE { get; set; }
        /// <summary>
        /// Get-only and initialized inline, so every instance starts with its own object, which
        /// callers change through its members rather than replace. Being virtual, a subclass may
        /// override it.
        /// </summary>
        public virtual InternalSaveReceiptItemData InternalSaveReceiptItemData { get; } = new InternalSaveReceiptItemData();
        /// <summary>
        /// Neither collection is initialized, so both stay null until set.
        /// </summary>
        public virtual IList<Interfaces.Customizations.CustomTables.ICustomTable> AddAdditionalInformations { get; set; }
        public virtual Dictionary<string, object> AttachedData { get; set; }
        /// <summary>
        /// Nullable, so null leaves reverse charge unset rather than false.
        /// </summary>
        public virtual bool? IsReverseCharge { get; set; }
    }
}
