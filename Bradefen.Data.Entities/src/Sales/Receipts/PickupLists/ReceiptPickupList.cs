/*
 * Holds a pickup list receipt: header references such as customer, staff, cost center, cost
 * object, licensee address, contract and campaign, plus its line items. The ReceiptBase overrides
 * let callers that only know the base type read, replace, add and remove items, while Items keeps
 * only pickup list items. A new instance starts with an empty Items list, so AddItem works at
 * once. SetReceiptItems replaces the list rather than editing the old one.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.PickupLists;

namespace Bradefen.Data.Entities.Sales.Receipts.PickupLists
{
    public class ReceiptPickupList : ReceiptBase, IReceiptPickupList
    {
        public ReceiptPickupList()
        {
            Items = new List<IReceiptPickupListItem>();
        }

        public virtual int CustomerI3D { get; set; }

        public virtual int? SalesRepresentativeI3D { get; set; }

        public virtual int? OfficeStaffI3D { get; set; }

        public virtual string? Information { get; set; }

        public virtual bool ShowInformation { get; set; }

        public virtual int? CostCenterI3D { get; set; }

        public virtual int? CostObjectI3D { get; set; }

        public virtual DateTime? ReminderDate { get; set; }

        public virtual int? ReceiptConditionI3D { get; set; }

        public virtual string? ReceiptConditionText { get; set; }

        public virtual int? ReceiptReasonI3D { get; set; }

        public virtual string? ReceiptReasonText { get; set; }

        public virtual string? LicenseeAddress { get; set; }

        public virtual int? LicenseeAddressCustomerI3D { get; set; }

        public virtual int? LicenseeAddressAddressI3D { get; set; }

        public virtual int? LicenseeAddressContactPersonI3D { get; set; }

        public virtual string? LicenseeAddressInformation { get; set; }

        public virtual int? ContractI3D { get; set; }

        public virtual bool UsedAlternativeDeliveryAddress { get; set; }

        /// <summary>
        /// Starts as null. The null-forgiving initializer only quiets nullable checks, so this must
        /// be assigned before it is read.
        /// </summary>
        public virtual System.Collections.Generic.IList<ReceiptProvision> Provision { get; set; } = null!;

        public virtual bool CurrencyFactorIsFixed { get; set; }

        public virtual int? CampaignI3D { get; set; }

        public override BradefenObjectKindNumeric ReceiptKind => BradefenObjectKindNumeric.PickupListClass;

        /// <summary>
        /// Copies the item references into a new list, so adding to or removing from the result
        /// leaves Items unchanged.
        /// </summary>
        public override IEnumerable<IReceiptItemBase> GetReceiptItems()
        {
            return new List<IReceiptItemBase>(Items);
        }

        /// <summary>
        /// Keeps only IReceiptPickupListItem entries and drops all others and nulls. For example,
        /// three inputs that include one supplier item give a two-item list.
        /// </summary>
        public override void SetReceiptItems(IEnumerable<IReceiptItemBase> items)
        {
            Items = items.OfType<IReceiptPickupListItem>().ToList();
        }

        /// <summary>
        /// Only ReceiptPickupListItem and its subclasses, such as the version item, are added.
        /// Anything else is ignored without error.
        /// </summary>
        public override void AddItem(IReceiptItemBase receiptItem)
        {
            if (receiptItem is not ReceiptPickupListItem)
            {
                return;
            }

            this.Items.Add((ReceiptPickupListItem)receiptItem);
        }

        /// <summary>
        /// For other types the as-cast yields null, so Contains fails and nothing is removed unless
        /// the list holds a null entry.
        /// </summary>
        public override void RemoveItem(IReceiptItemBase receiptItem)
        {
            if(this.Items.Contains((receiptItem as ReceiptPickupListItem)!))
            {
                this.Items.Remove((receiptItem as ReceiptPickupListItem)!);
            }
        }

        public virtual IList<IReceiptPickupListItem> Items { get; set; }
    }
}
