/*
 * Holds an invoice receipt's header values and its item list, and exposes those items to the
 * receipt base type through four overrides. The constructor starts Items as an empty list.
 * GetReceiptItems hands out a copy of it, SetReceiptItems replaces it with a filtered copy, and
 * AddItem and RemoveItem change it in place. The three mutating overrides let only invoice item
 * types into Items, so callers working with the base item type can see items dropped without any
 * error. ReceiptKind returns the invoice class value for every instance.
 */
#nullable enable

  
using System; 
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.Invoices;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.Data.Entities.Sales.Receipts.Invoices
{
    public partial class ReceiptInvoice: ReceiptBase, IReceiptInvoice
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReceiptInvoice"/> class.
        /// </summary>
        public ReceiptInvoice()
        {
            // Starting with an empty list lets AddItem, RemoveItem and GetReceiptItems work on a
            // new instance without a null check; Provision gets no such start and stays null until
            // it is assigned.
            Items = new List<IReceiptInvoiceItem>();
        }

        /// <summary>
        /// Unlike the nullable I3D properties below, this one is a plain int, so it reads 0 until
        /// it is set rather than null.
        /// </summary>
        public virtual int CustomerI3D{ get; set; }
        public virtual int? SalesRepresentativeI3D{ get; set; }
        public virtual int? OfficeStaffI3D{ get; set; }
        public virtual string Information{ get; set; }
        public virtual bool ShowInformation{ get; set; }
        public virtual int? CostCenterI3D{ get; set; }
        public virtual int? CostObjectI3D{ get; set; }
        public virtual bool IsCashAsset{ get; set; }
        public virtual DateTime? ReminderDate{ get; set; }
        public virtual string PurchaseOrderNumber{ get; set; }
        public virtual string AdditionalText{ get; set; }
        public virtual string ProjectNumber{ get; set; }
        public virtual DateTime? DeliveryDate{ get; set; }
        public virtual DateTime? PreparationDate{ get; set; }
        public virtual int? DeliveryConditionI3D{ get; set; }
        public virtual string DeliveryConditionText{ get; set; }
        public virtual int? PaymentConditionI3D{ get; set; }
        public virtual string PaymentConditionText{ get; set; }
        /// <summary>
        /// The delivery, invoice and licensee addresses each follow the same five-property pattern:
        /// the address text, three nullable I3D values for customer, address and contact person,
        /// and an information string; the UsedAlternative flags for delivery and invoice sit
        /// further below.
        /// </summary>
        public virtual string DeliveryAddress{ get; set; }
        public virtual int? DeliveryAddressCustomerI3D{ get; set; }
        public virtual int? DeliveryAddressAddressI3D{ get; set; }
        public virtual int? DeliveryAddressContactPersonI3D{ get; set; }
        public virtual string DeliveryAddressInformation{ get; set; }
        public virtual string InvoiceAddress{ get; set; }
        public virtual int? InvoiceAddressCustomerI3D{ get; set; }
        public virtual int? InvoiceAddressAddressI3D{ get; set; }
        public virtual int? InvoiceAddressContactPersonI3D{ get; set; }
        public virtual string InvoiceAddressInformation{ get; set; }
        public virtual DateTime? VariableDateField{ get; set; }
        public virtual string LicenseeAddress{ get; set; }
        public virtual int? LicenseeAddressCustomerI3D{ get; set; }
        public virtual int? LicenseeAddressAddressI3D{ get; set; }
        public virtual int? LicenseeAddressContactPersonI3D{ get; set; }
        public virtual string LicenseeAddressInformation{ get; set; }
        public virtual bool IsPartialDeliveryPossible{ get; set; }
        public virtual string EsrAmount{ get; set; }
        public virtual string EsrCodelineAmount{ get; set; }
        public virtual string EsrReferenceNumber{ get; set; }
        public virtual bool IsFixed{ get; set; }
        public virtual int? ContractI3D{ get; set; }
        public virtual bool UsedAlternativeDeliveryAddress{ get; set; }
        public virtual bool UsedAlternativeInvoiceAddress{ get; set; }
        public virtual int? MandatI3D{ get; set; }
        public virtual IList<ReceiptProvision> Provision { get; set; }
        public virtual decimal PaidFC{ get; set; }
        public virtual DateTime? PaymentDueDate{ get; set; }
        public virtual DateTime? ExternalInvoiceDate{ get; set; }
        public virtual string ExternalInvoiceNumber{ get; set; }
        public virtual bool CurrencyFactorIsFixed{ get; set; }
        public virtual string CollectiveAccount{ get; set; }
        public virtual int? CampaignI3D{ get; set; }
        public virtual string TrackingNumber{ get; set; }
        public virtual string TrackingNumberURL{ get; set; }
        public virtual int? ReceiptUserStateI3D{ get; set; }
        public virtual int? DownPaymentForOrderI3D{ get; set; }

        /// <inheritdoc/>
        public override BradefenObjectKindNumeric ReceiptKind => BradefenObjectKindNumeric.InvoiceClass;

        /// <inheritdoc/>           
        public override IEnumerable<IReceiptItemBase> GetReceiptItems()
        {
            // Returns a new list copied from Items, so a caller adding to or removing from the
            // result leaves this invoice unchanged; the item objects themselves are shared, not
            // copied.
            return new List<IReceiptItemBase>(Items);
        }
        /// <inheritdoc/>
        public override void SetReceiptItems(IEnumerable<IReceiptItemBase> items)
        {
            // Keeps only elements that implement IReceiptInvoiceItem and drops the rest without
            // error, so two invoice items and one item of another kind give a list of two; null
            // elements are dropped too, and a null argument makes OfType throw.
            this.Items = items.OfType<IReceiptInvoiceItem>().ToList();
        }
        /// <inheritdoc/>
        public override void AddItem(IReceiptItemBase receiptItem)
        {
            // Only the concrete ReceiptInvoiceItem, or a subclass such as
            // ReceiptInvoiceItemVersion, is added; any other IReceiptInvoiceItem implementation,
            // any other item type or null returns here silently, which is narrower than what
            // SetReceiptItems accepts.
            if (receiptItem is not ReceiptInvoiceItem)
            {
                return;
            }
            this.Items.Add((ReceiptInvoiceItem)receiptItem);
        }
        /// <inheritdoc/>
        public override void RemoveItem(IReceiptItemBase receiptItem)
        {
            // The as cast gives null for any other item type, so such a call removes nothing as
            // long as Items holds no null, and neither AddItem nor SetReceiptItems ever stores
            // one.
            this.Items.Remove(receiptItem as ReceiptInvoiceItem);
        }
        /// <summary>
        /// Gets or sets the receipt items.
        /// </summary>
        public virtual IList<IReceiptInvoiceItem> Items { get; set; }
    }
}
