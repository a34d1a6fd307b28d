/*
 * A supplier order receipt: supplier, payment and delivery conditions, delivery address parts,
 * license and rent portal flags, confirmation and purchase state, freight settings and a list of
 * order items. As on the supplier invoice, the overrides let generic receipt code work through
 * IReceiptItemBase, while Items holds only order items and ReceiptKind is fixed to SupplierOrder.
 * ReceiptSupplierOrderVersion inherits all of this.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.SupplierOrders;
using System.Linq;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierOrders
{
	/// <summary>
	/// A prototype currently for project order processing
	/// </summary>
	public class ReceiptSupplierOrder : ReceiptBase, IReceiptSupplierOrder
	{
		/// <summary>
		/// Starts with an empty list so items can be added right after construction.
		/// </summary>
		public ReceiptSupplierOrder()
		{
			Items = new List<IReceiptSupplierOrderItem>();
		}

		/// <inheritdoc />
		public override BradefenObjectKindNumeric ReceiptKind => BradefenObjectKindNumeric.SupplierOrder;

		/// <inheritdoc />
		public override IEnumerable<IReceiptItemBase> GetReceiptItems()
		{		
			// Copies the item references into a new list; changing that list leaves Items alone,
			// but changing an item does not.
			return new List<IReceiptItemBase>(Items);
		}	

		/// <inheritdoc />
		public override void SetReceiptItems(IEnumerable<IReceiptItemBase> items)
		{
			// Replaces the list and keeps only IReceiptSupplierOrderItem entries, silently
			// dropping nulls and invoice items; a null argument throws from OfType.
			Items = items.OfType<IReceiptSupplierOrderItem>().ToList();
		}
			
		/// <inheritdoc />
		public override void AddItem(IReceiptItemBase receiptItem)
		{
			// The check needs the concrete ReceiptSupplierOrderItem, so another implementation of
			// the interface is ignored here even though SetReceiptItems would keep it.
			if (receiptItem is not ReceiptSupplierOrderItem) return;

			Items.Add((IReceiptSupplierOrderItem)receiptItem);
		}

		/// <inheritdoc />
		public override void RemoveItem(IReceiptItemBase receiptItem)
		{
			// Any other type becomes null through the as cast, so removing it finds nothing unless
			// the list holds a null entry.
			Items.Remove(receiptItem as IReceiptSupplierOrderItem);
		}

		/// <inheritdoc />
		public virtual int SupplierI3D { get; set; }

		/// <inheritdoc />
		public virtual string Information { get; set; }

		/// <inheritdoc />
		public virtual int? SupplierPaymentConditionI3D { get; set; }

		/// <inheritdoc />
		public virtual string SupplierPaymentConditionText { get; set; }

		/// <inheritdoc />
		public virtual string CustomerNumberAtSupplier { get; set; }

		/// <inheritdoc />
		public virtual bool IsLicense { get; set; }

		/// <inheritdoc />
		public virtual string LicenseInfo { get; set; }
		
		/// <inheritdoc />
		public virtual bool IsRentPortal { get; set; }
		
		/// <inheritdoc />
		public virtual string DeliveryAddress { get; set; }

		/// <inheritdoc />
		public virtual int? DeliveryAddressCustomerI3D { get; set; }

		/// <inheritdoc />
		public virtual int? DeliveryAddressAddressI3D { get; set; }

		/// <inheritdoc />
		public virtual int? DeliveryAddressContactPersonI3D { get; set; }

		/// <inheritdoc />
		public virtual string DeliveryAddressInformation { get; set; }
		/// <inheritdoc />
		public virtual IList<IReceiptSupplierOrderItem> Items { get; set; }
	
		/// <inheritdoc />
		public virtual string OrderConfirmationNumber { get; set; }

		/// <inheritdoc />
		public virtual bool IsPurchased { get; set; }

		/// <inheritdoc />
		public virtual bool IsOrderConfirmed { get; set; }

		/// <inheritdoc />
		public virtual bool CreatedThroughBVL { get; set; }

		/// <inheritdoc />
		public virtual int? ReceiptReasonI3D { get; set; }

		/// <inheritdoc />
		public virtual string ReceiptReasonText { get; set; }

		/// <inheritdoc />
		public virtual double? FreightFreeAfterAmount { get; set; }

		/// <inheritdoc />
		public virtual double? FreightAmount { get; set; }

		/// <inheritdoc />
		public virtual DateTime? DeliveryDate { get; set; }

		/// <inheritdoc />
		public virtual int? DeliveryConditionI3D { get; set; }

		/// <inheritdoc />
		public virtual string DeliveryConditionText { get; set; }

		/// <inheritdoc />
		public virtual DateTime? ReminderDate { get; set; }

		/// <inheritdoc />
		public bool IsDirectDeliveryPossible { get; set; }

		/// <inheritdoc />
		public virtual string CustomStringProperty1 { get; set; }
	}
}
