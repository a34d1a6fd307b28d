/*
 * Models a list head and its item lines as two entity classes, each in its own block of the same
 * namespace. MasterDataList carries invoice link, audit, customer, currency and descriptive
 * values, plus an Items collection of MasterDataListItem that the constructor starts empty. Each
 * item holds tree layout values (Indent, GroupID, Expanded, Visible), prices and quantity, codes,
 * font settings and its own Barcodes list. Neither class has any behaviour, so the links and
 * counts between them are left to whoever fills them.
 */
#nullable enable

  
using System; 
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.Receipts.MasterDataLists
{
    public partial class MasterDataList : BaseEntity
    {
        /// <summary>
        /// Items starts empty so a new list can take lines at once; each item's Barcodes gets no
        /// such start and is null until assigned.
        /// </summary>
        public MasterDataList()
        {
            Items = new List<MasterDataListItem>();
        }

        public virtual int? SerialNumberI3D{ get; set; }
        public virtual string SerialNumber{ get; set; }
        public virtual string Caption{ get; set; }
        public virtual int? InvoiceItemI3D{ get; set; }
        public virtual int? InvoiceI3D{ get; set; }
        public virtual int? InvoiceNumber{ get; set; }
        public virtual DateTime? InvoiceDate{ get; set; }
        /// <summary>
        /// CreatedByI3D is a plain int that reads 0 until set, while ChangedByI3D and ChangedAt are
        /// nullable and can stay null.
        /// </summary>
        public virtual int CreatedByI3D{ get; set; }
        public virtual DateTime? CreatedAt{ get; set; }
        public virtual string CreatedThroughApplicationVersion{ get; set; }
        public virtual int? ChangedByI3D{ get; set; }
        public virtual DateTime? ChangedAt{ get; set; }
        public virtual string ChangedThroughApplicationVersion{ get; set; }
        public virtual int CounterDevice{ get; set; }
        public virtual int? CustomerI3D{ get; set; }
        public virtual int? AddressI3D{ get; set; }
        public virtual int? ContactPersonI3D{ get; set; }
        public virtual bool IsActive{ get; set; }
        public virtual int Number{ get; set; }
        public virtual int? CurrencyI3D{ get; set; }
        public virtual decimal CurrencyFactor{ get; set; }
        public virtual string CurrencyString{ get; set; }
        public virtual string InfoShort{ get; set; }
        public virtual string Info{ get; set; }
        public virtual int? DirectoryI3D{ get; set; }
        public virtual DateTime? Date{ get; set; }
        public virtual string FreeInventoryNumber{ get; set; }
        public virtual string CustomerName{ get; set; }
        public virtual string ArticleCode{ get; set; }
        public virtual string ContactPerson{ get; set; }
        public virtual int? ContractI3D{ get; set; }
        public virtual IList<MasterDataListItem> Items { get; set; }
        public virtual bool IsMsp{ get; set; }
        public virtual bool IsNew{ get; set; }
    }
}
namespace Bradefen.Data.Entities.Sales.Receipts.MasterDataLists
{
    public partial class MasterDataListItem: BaseEntity
    {
        /// <summary>
        /// Nothing here fills HeadI3D when an item is put into a list's Items, so the caller must
        /// keep the two in step.
        /// </summary>
        public virtual int HeadI3D{ get; set; }
        public virtual int InternalPosition{ get; set; }
        public virtual int Indent{ get; set; }
        public virtual int GroupID{ get; set; }
        public virtual bool? Expanded{ get; set; }
        public virtual ReceiptItemVisibility Visible{ get; set; }
        /// <summary>
        /// This is non-nullable here, unlike InvoiceItemI3D on MasterDataList, so an unset value
        /// reads 0.
        /// </summary>
        public virtual int InvoiceItemI3D{ get; set; }
        public virtual string Text{ get; set; }
        public virtual ReceiptItemKind ItemKind{ get; set; }
        public virtual decimal SellPrice{ get; set; }
        public virtual int? ArticleI3D{ get; set; }
        public virtual decimal PurchasePrice{ get; set; }
        public virtual decimal Quantity{ get; set; }
        public virtual string EANCode{ get; set; }
        public virtual string ManufacturerCode{ get; set; }
        /// <summary>
        /// NumberBarcodes is a separate count, not computed from Barcodes, and nothing keeps the
        /// two equal.
        /// </summary>
        public virtual int NumberBarcodes{ get; set; }
        public virtual bool IsContractRelevant{ get; set; }
        public virtual string FreeText{ get; set; }
        public virtual string RichText{ get; set; }
        public virtual string FontName{ get; set; }
        public virtual int FontSize{ get; set; }
        public virtual int FontColor{ get; set; }
        public virtual int FontStyle{ get; set; }
        public virtual bool IsMainItem{ get; set; }
        public virtual string ArticleCode{ get; set; }
        public virtual IList<ReceiptItemBarcode> Barcodes { get; set; }
    }
}
