/*
 * A delivery list item plus two integer keys, OriginalI3D and ReceiptVersionI3D, with
 * IReceiptItemVersion as the only interface beyond the item's own. Because it derives from
 * ReceiptDeliveryListItem, ReceiptDeliveryList.AddItem accepts it and SetReceiptItems keeps it.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.DeliveryLists;

namespace Bradefen.Data.Entities.Sales.Receipts.DeliveryLists;

public class ReceiptDeliveryListItemVersion : ReceiptDeliveryListItem, IReceiptDeliveryListItemVersion, IReceiptDeliveryListItem, ICustomerReceiptItemBase, IReceiptItemBase, IBaseEntity, IReceiptItemWithOrigin, IReceiptItemWithContract, IReceiptItemWithBalanceItem, IReceiptItemWithPurchaseInformations, IReceiptItemWithBarcodes, IReceiptItemWithFormatting, IReceiptItemWithRevenueAccount, IReceiptItemWithPurchaseOrderNumber, IReceiptItemWithDiscount, IReceiptItemWithPreparationDate, IReceiptItemWithDeliveryDate, IReceiptItemWithLicenseDate, IReceiptItemWithTimer, IReceiptItemWithMasterDataListSerialNumberI3D, IReceiptItemWithRMA, IReceiptItemVersion
{
	public virtual int OriginalI3D { get; set; }
	
	public virtual int ReceiptVersionI3D { get; set; }
}
