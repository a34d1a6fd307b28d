/*
 * Stores one line of a delivery list: origin links, pricing and discount, layout fields, and
 * optional dates, barcodes and timer keys. It adds no logic to ReceiptItemBase, and every property
 * is a virtual auto-property. The list-valued properties are never created here, so Barcodes and
 * HelpdeskTimerI3Ds stay null until assigned.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.DeliveryLists;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.Receipts.DeliveryLists;

public class ReceiptDeliveryListItem : ReceiptItemBase, IReceiptDeliveryListItem, ICustomerReceiptItemBase, IReceiptItemBase, IBaseEntity, IReceiptItemWithOrigin, IReceiptItemWithContract, IReceiptItemWithBalanceItem, IReceiptItemWithPurchaseInformations, IReceiptItemWithBarcodes, IReceiptItemWithFormatting, IReceiptItemWithRevenueAccount, IReceiptItemWithPurchaseOrderNumber, IReceiptItemWithDiscount, IReceiptItemWithPreparationDate, IReceiptItemWithDeliveryDate, IReceiptItemWithLicenseDate, IReceiptItemWithTimer, IReceiptItemWithMasterDataListSerialNumberI3D, IReceiptItemWithRMA
{
	/// <summary>
	/// OriginKind, OriginReceiptI3D and OriginReceiptItemI3D are independent nullables; nothing
	/// here requires them to be set together.
	/// </summary>
	public virtual ReceiptItemOrigin? OriginKind { get; set; }

	public virtual int? OriginReceiptI3D { get; set; }

	public virtual int? OriginReceiptItemI3D { get; set; }
		
	public virtual int? ContractI3D { get; set; }
		
	public virtual string BalanceID { get; set; }
		
	public virtual string RichText { get; set; }
		
	public virtual ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }
		
	public virtual decimal? PurchaseBasePrice { get; set; }
		
	/// <summary>
	/// Not nullable, so an item whose discount was never set holds 0.
	/// </summary>
	public virtual decimal Discount { get; set; }
		
	/// <summary>
	/// Stored beside PurchaseBasePrice and ReasonForCustomPurchasePrice; this class derives none of
	/// these values from the others.
	/// </summary>
	public virtual decimal? OriginalPurchasePrice { get; set; }
		
	public virtual string ReasonForCustomPurchasePrice { get; set; }
		
	/// <summary>
	/// Indent and GroupID hold 0 when unset, whereas Expanded is nullable and starts as null.
	/// </summary>
	public virtual int Indent { get; set; }
		
	public virtual int GroupID { get; set; }
		
	public virtual bool? Expanded { get; set; }
		
	public virtual bool IsBillingPartList { get; set; }
		
	public virtual ReceiptItemVisibility Visible { get; set; }
		
	public virtual string PurchaseOrderNumber { get; set; }
	
	/// <summary>
	/// Kostenstelle<br/>
	/// customercostcenter
	/// </summary>
	public virtual string CustomerCostCenter { get; set; }
	
	/// <summary>
	/// Aufbereitungsdatum
	/// </summary>
	public virtual DateTime? PreparationDate { get; set; }
	
	/// <summary>
	/// Lieferdatum
	/// </summary>
	public virtual DateTime? DeliveryDate { get; set; }
	
	/// <summary>
	/// Erlöskonto
	/// </summary>
	public virtual int? RevenueAccount { get; set; }
	
	/// <summary>
	/// Einkaufsinfo
	/// </summary>
	public virtual string PurchaseInformations { get; set; }
	
	/// <summary>
	/// Barcodes
	/// </summary>
	public virtual IList<ReceiptItemBarcode> Barcodes { get; set; }

	/// <summary>
	/// Endkundentag
	/// </summary>
	public virtual DateTime? LicenseDate { get; set; }
	
	/// <summary>
	/// Helpdesk-Zeiten
	/// </summary>
	public virtual IList<int> HelpdeskTimerI3Ds { get; set; }
	
	/// <summary>
	/// Aus Seriennummer der Stammdaten
	/// </summary>
	public virtual int? MasterDataListSerialNumberI3D { get; set; }
	
	/// <summary>
	/// RMA
	/// </summary>
	public virtual int? RMAItemI3D { get; set; }
}
