/*
 * A supplier invoice receipt: supplier, external invoice number and date, payment condition,
 * freight and insurance with their distribution, and a list of invoice items. The overrides let
 * generic receipt code read, replace, add and remove items through IReceiptItemBase, while Items
 * holds only supplier invoice items. ReceiptKind is fixed to SupplierInvoice.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
   using Bradefen.Interfaces.Sales.Receipts.SupplierInvoices;
   using System.Linq;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierInvoices;

	public class ReceiptSupplierInvoice : ReceiptBase, IReceiptSupplierInvoice
	{
		public ReceiptSupplierInvoice()
		{
			Items = new List<IReceiptSupplierInvoiceItem>();
		}

        public virtual int SupplierI3D { get; set; }

        public virtual string Information { get; set; }

        public virtual DateTime? ExternalInvoiceDate { get; set; }

        public virtual string ExternalInvoiceNumber { get; set; }

        public virtual int? SupplierPaymentConditionI3D { get; set; }

        public virtual string SupplierPaymentConditionText { get; set; }

        public override BradefenObjectKindNumeric ReceiptKind => BradefenObjectKindNumeric.SupplierInvoice;

        public override IEnumerable<IReceiptItemBase> GetReceiptItems()
        {
            // Copies the item references into a new list, so adding to or removing from the result
            // leaves Items unchanged, but edits to an item show through.
            return new List<IReceiptItemBase>(Items);
        }

		/// <inheritdoc />
		public override void SetReceiptItems(IEnumerable<IReceiptItemBase> items)
		{
			// Replaces the whole list and drops nulls and entries that are not
			// IReceiptSupplierInvoiceItem without error, so two invoice items plus one order item
			// leave two.
			Items = items.OfType<IReceiptSupplierInvoiceItem>().ToList();
		}

        public override void AddItem(IReceiptItemBase receiptItem)
        {
            // Only the concrete ReceiptSupplierInvoiceItem is accepted; null or any other type
            // returns with no change.
            if (receiptItem is not ReceiptSupplierInvoiceItem) return;

            Items.Add((ReceiptSupplierInvoiceItem)receiptItem);
        }

        public override void RemoveItem(IReceiptItemBase receiptItem)
        {
            // The as cast turns any other type into null, so such an item removes nothing unless
            // the list holds a null entry.
            Items.Remove(receiptItem as ReceiptSupplierInvoiceItem);
        }
		
        public virtual IList<IReceiptSupplierInvoiceItem> Items { get; set; }
        public virtual double? FreightAmount { get; set; }
        public virtual int? FreightDistribution { get; set; }
        public virtual double? InsuranceAmount { get; set; }
        public virtual int? InsuranceDistribution { get; set; }
        public virtual DateTime? PaymentDueDate { get; set; }
        public virtual string ProjectNumber { get; set; }
        public virtual int? ReceiptReasonI3D { get; set; }
        public virtual string ReceiptReasonText { get; set; }
		public virtual int? BankContactI3D { get; set; }
		public virtual string ESRCodeLine { get; set; }
		public virtual double? ReceiptGrossPrice { get; set; }
		public virtual string CustomStringProperty1 { get; set; }
		public virtual int? EdiInvoiceHeadI3D { get; set; }
		public virtual string ReceiptLink { get; set; }
	}
