/*
 * Holds one contract receipt: a long set of header values and the contract positions kept in
 * Items. The ReceiptBase overrides pass items in and out only as IReceiptContractItem.
 * GetReceiptItems hands out a copy of Items, SetReceiptItems replaces it with the matching items
 * of its input, and AddItem and RemoveItem change it in place. The constructor creates Items
 * empty, and each of these methods relies on it staying non-null. Most properties are plain
 * virtual auto-properties with no logic; nullable ones read null until set, while int, bool and
 * decimal ones start at 0 or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.ContractLists;
using Bradefen.Interfaces.CustomerArea;

namespace Bradefen.Data.Entities.Sales.Receipts.ContractLists
{
    /// <summary>
    /// ReceiptKind returns ContractClass for every instance, whatever values the other properties
    /// hold.
    /// </summary>
    public class ReceiptContract : ReceiptBase, IReceiptContract
    {
        /// <summary>
        /// Starts Items as an empty list, so AddItem, RemoveItem and GetReceiptItems work on a new
        /// contract before any items have been set.
        /// </summary>
        public ReceiptContract()
        {
            Items = new List<IReceiptContractItem>();
        }

        /// <summary>
        /// Belegart
        /// </summary>
        public override BradefenObjectKindNumeric ReceiptKind => BradefenObjectKindNumeric.ContractClass;

        /// <summary>
        /// Possen im Beleg
        /// </summary>
        public override IEnumerable<IReceiptItemBase> GetReceiptItems()
        {
            // Copies the references in Items into a new list, so a caller that adds to or removes
            // from the result leaves Items unchanged, while the item objects themselves are
            // shared. The List constructor throws if Items has been set to null.
            return new List<IReceiptItemBase>(Items);
        }
        /// <summary>
        /// Possen im Beleg
        /// </summary>
        public override void SetReceiptItems(IEnumerable<IReceiptItemBase> items)
        {
            // OfType drops every element that is not an IReceiptContractItem, nulls included, so
            // three items of which one is another item kind leave Items with two. Items then
            // points to a new list, so code still holding the previous list no longer sees
            // changes. A null argument makes OfType throw ArgumentNullException.
            Items = items.OfType<IReceiptContractItem>().ToList();
        }

        /// <summary>
        /// Appends only contract items; any other item kind, and null, returns with no change and
        /// no error, so the call does not tell the caller whether the item was added.
        /// </summary>
        public override void AddItem(IReceiptItemBase receiptItem)
        {
            if (receiptItem is not IReceiptContractItem)
            {
                return;
            }
            // The cast cannot fail because the check above already returned for every other type.
            // The List created by the constructor or SetReceiptItems accepts duplicates, so adding
            // the same item twice lists it twice.
            Items.Add((IReceiptContractItem)receiptItem);
        }
        public override void RemoveItem(IReceiptItemBase receiptItem)
        {
            // The as cast turns a non-contract item into null, which is then passed to Remove. For
            // a contract item, the List created by the constructor or SetReceiptItems drops only
            // its first occurrence and does nothing when the item is absent.
            Items.Remove(receiptItem as IReceiptContractItem);
        }

        /// <summary>
        /// Bestellnummer des Beleges
        /// </summary>
        public virtual string PurchaseOrderNumber { get; set; }
        /// <summary>
        /// Zusatztext des Beleges
        /// </summary>
        public virtual string AdditionalText { get; set; }
        /// <summary>
        /// Non-nullable, unlike DeliveryAddressCustomerI3D and InvoiceAddressCustomerI3D, so an
        /// unset value reads as 0.
        /// </summary>
        public virtual int CustomerI3D { get; set; }
        /// <summary>
        /// Zu welchem Projekt gehört der Beleg
        /// </summary>
        public virtual string ProjectNumber { get; set; }

        /// <summary>
        /// Verkäufer des Beleges
        /// </summary>
        public virtual int? SalesRepresentativeI3D { get; set; }
        /// <summary>
        /// Sachbearbeiter
        /// </summary>
        public virtual int? OfficeStaffI3D { get; set; }
        public virtual DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// ID der Zahlungsbedingung, die im Receipt verwendet wird, aber bei der Änderung der Vorlage z.&#160;B. nicht überschrieben wird.
        /// </summary>
        public virtual int? PaymentConditionI3D { get; set; }
        /// <summary>
        /// Die Zahlungsbedingung als Text, damit diese nicht später bei Template-Änderung überschrieben wird.
        /// </summary>
        public virtual string PaymentConditionText { get; set; }
        /// <summary>
        /// Nullable id paired with DeliveryConditionText below; as with the payment condition pair,
        /// id and text are separate properties and nothing here keeps them in step.
        /// </summary>
        public virtual int? DeliveryConditionI3D { get; set; }
        /// <summary>
        /// Beschreibender Text
        /// </summary>
        public virtual string DeliveryConditionText { get; set; }
        /// <summary>
        /// Address as a single string; the customer, address and contact person references that
        /// follow are separate nullable values and are not derived from it here.
        /// </summary>
        public virtual string DeliveryAddress { get; set; }
        /// <summary>
        /// Kundenstammsatzreferenz zu der Zustelladresse
        /// </summary>
        public virtual int? DeliveryAddressCustomerI3D { get; set; }
        /// <summary>
        /// Adressenreferenz zu der Zustelladresse
        /// </summary>
        public virtual int? DeliveryAddressAddressI3D { get; set; }
        /// <summary>
        /// Ansprechpartner in der Zustelladresse
        /// </summary>
        public virtual int? DeliveryAddressContactPersonI3D { get; set; }
        /// <summary>
        /// Zusatztext zur Zustelladresse
        /// </summary>
        public virtual string DeliveryAddressInformation { get; set; }
        /// <summary>
        /// Rechnungsadresse des Belegs (die man evtl. nochmal überschreiben kann)
        /// </summary>
        public virtual string InvoiceAddress { get; set; }
        /// <summary>
        /// Kundenstammsatzreferenz zu der Rechnungsadresse
        /// </summary>
        public virtual int? InvoiceAddressCustomerI3D { get; set; }
        /// <summary>
        /// Together with the next property these mirror the delivery address references, each
        /// nullable and set independently of InvoiceAddress.
        /// </summary>
        public virtual int? InvoiceAddressAddressI3D { get; set; }
        public virtual int? InvoiceAddressContactPersonI3D { get; set; }
        /// <summary>
        /// Zusatztext zur Rechnungsadresse
        /// </summary>
        public virtual string InvoiceAddressInformation { get; set; }

        /// <summary>
        /// Wiedervorlage des Beleges
        /// </summary>
        public virtual DateTime? ReminderDate { get; set; }

        /// <summary>
        /// Vorbereitungsdatum
        /// </summary>
        public virtual DateTime? PreparationDate { get; set; }
        /// <summary>
        /// Kassenzettel?
        /// </summary>
        public virtual bool IsCashAsset { get; set; }
        /// <summary>
        /// Bemerkungen des Beleges
        /// </summary>
        public virtual string Information { get; set; }
        public virtual bool ShowInformation { get; set; }
        /// <summary>
        /// Kostenstelle des Beleges
        /// </summary>
        public virtual int? CostCenterI3D { get; set; }
        /// <summary>
        /// Kostenträger des Beleges
        /// </summary>
        public virtual int? CostObjectI3D { get; set; }
        /// <summary>
        /// Teillieferung enthalten?
        /// </summary>
        public virtual bool IsPartialDeliveryPossible { get; set; }
        /// <summary>
        /// Lizenziernehmeradresse
        /// </summary>
        public virtual string LicenseeAddress { get; set; }
        /// <summary>
        /// The same three nullable references as for the delivery and invoice addresses, here
        /// belonging to LicenseeAddress.
        /// </summary>
        public virtual int? LicenseeAddressCustomerI3D { get; set; }
        public virtual int? LicenseeAddressAddressI3D { get; set; }
        public virtual int? LicenseeAddressContactPersonI3D { get; set; }
        /// <summary>
        /// Zusatztext zur Lizenznehmeradresse
        /// </summary>
        public virtual string LicenseeAddressInformation { get; set; }
        /// <summary>
        /// Verweis auf die Mandatsreferenz
        /// </summary>
        public virtual int? MandatI3D { get; set; }
        /// <summary>
        /// Art des Vertrages
        /// </summary>
        public virtual int ContractKindI3D { get; set; }
        /// <summary>
        /// Non-nullable duration paired with the nullable BillingIntervalKind, so a contract can
        /// hold a duration of 0 with no kind set.
        /// </summary>
        public virtual int BillingIntervalDuration { get; set; }
        public virtual BillingIntervalKinds? BillingIntervalKind { get; set; }
        /// <summary>
        /// Plain int and int? values here, whereas ReceiptContractHead types CounterIntervalKind as
        /// BillingIntervalKinds and CounterBillingKind as BillingKinds, so values moved between the
        /// two classes change type.
        /// </summary>
        public virtual int? CounterIntervalKind { get; set; }
        public virtual int? CounterIntervalDuration { get; set; }
        public virtual int CounterBillingKind { get; set; }
        public virtual int? CollectInvoice { get; set; }
        public virtual DateTime? FirstPaidDate { get; set; }
        public virtual DateTime? ContractEnd { get; set; }
        public virtual DateTime? ContractTermination { get; set; }
        public virtual bool AutomatedBilling { get; set; }
        public virtual ContractCalculationKind? CalculationKind { get; set; }
        public virtual bool AutomatedProlongation { get; set; }
        public virtual ContractNeedCalcKind CalcNeedKind { get; set; }
        public virtual BillingKinds BillingKind { get; set; }
        public virtual AssetSendType SendKind { get; set; }
        public virtual bool IsNormalize { get; set; }
        public virtual bool IsFullNormalizeAmount { get; set; }
        public virtual string Name { get; set; }
        public virtual bool ForeignContract { get; set; }
        public virtual string ForeignContractText { get; set; }
        public virtual string ReferenceNumber { get; set; }
        public virtual int? AlternativeMailRecipientI3D { get; set; }
        public virtual string AlternativeMailCCRecipients { get; set; }
        /// <summary>
        /// Nullable here but a non-nullable DateTime in ReceiptContractHead, so a null here has no
        /// direct counterpart there.
        /// </summary>
        public virtual DateTime? ContractBegin { get; set; }
        public virtual bool TakeRest { get; set; }
        public virtual int? Overbooking { get; set; }
        public virtual int ContingentKind { get; set; }
        /// <summary>
        /// A plain int here and a ContractExtraKind in ReceiptContractHead.
        /// </summary>
        public virtual int ExtraKind { get; set; }
        public virtual int? ContractBillingToDoOffset { get; set; }
        public virtual int Prolongation { get; set; }
        /// <summary>
        /// Nullable ContractDurationKind values, while ReceiptContractHead holds the same names as
        /// plain ints and formats them in TerminationDeadLine1 and TerminationDeadLine2.
        /// </summary>
        public virtual ContractDurationKind? TerminationDeadlineKind1 { get; set; }
        public virtual ContractDurationKind? TerminationDeadlineKind2 { get; set; }
        public virtual int? TerminationDeadlineDuration1 { get; set; }
        public virtual int? TerminationDeadlineDuration2 { get; set; }
        public virtual string Agreement { get; set; }
        public virtual string Salutation { get; set; }
        public virtual int? TerminationKind { get; set; }
        public virtual string TerminationReason { get; set; }
        public virtual int? Duration { get; set; }
        public virtual DateTime? LastInvoiceDate { get; set; }
        public virtual int? SupplierI3D { get; set; }
        /// <summary>
        /// DurationKind is nullable, DurationTime is not, and Duration above is a separate nullable
        /// int; this class does not relate the three.
        /// </summary>
        public virtual ContractDurationKind? DurationKind { get; set; }
        public virtual int DurationTime { get; set; }
        public virtual ContractDurationKind? MaintenanceIntervalKind { get; set; }
        public virtual ContractDurationKind? MaintenanceIntervalKind2 { get; set; }
        public virtual int MaintenanceDuration { get; set; }
        public virtual int MaintenanceDuration2 { get; set; }
        public virtual bool IsSerialNumberRequiered { get; set; }
        public virtual int? InvoiceHeadI3D { get; set; }
        public virtual int? Maintenance1ToDoI3D { get; set; }
        public virtual int? Maintenance2ToDoI3D { get; set; }
        public virtual string SupplierName { get; set; }
        public virtual string SupplierContactPerson { get; set; }
        public virtual string SupplierPhone { get; set; }
        public virtual string SupplierFax { get; set; }
        public virtual string SupplierMail { get; set; }
        public virtual string SupplierContractNumber { get; set; }
        public virtual int? Maintenance1Personal { get; set; }
        public virtual int? Maintenance2Personal { get; set; }
        public virtual bool IsBasicContract { get; set; }
        public virtual string InvoiceRecipient { get; set; }
        public virtual ReactionDurationKind? ReactionTimeKind1 { get; set; }
        public virtual ReactionDurationKind? ReactionTimeKind2 { get; set; }
        public virtual int ReactionTimeDuration1 { get; set; }
        public virtual int ReactionTimeDuration2 { get; set; }
        public virtual int? ContractEndToDoI3D { get; set; }
        public virtual int ContractEndToDoOffset { get; set; }
        public virtual int? ContractBillingInvoiceToDoI3D { get; set; }
        /// <summary>
        /// Direktlieferung möglich?
        /// </summary>
        public virtual bool IsDirectDeliveryPossible { get; set; }
        public virtual bool FreeCopies { get; set; }
        /// <summary>
        /// Anfangskosten
        /// </summary>
        public virtual decimal StartingCosts { get; set; }
        /// <summary>
        /// Contingent-Kapazität
        /// </summary>
        public virtual decimal ContingentValue { get; set; }
        /// <summary>
        /// Contingent-Mindestbestellmenge
        /// </summary>
        public virtual decimal ContingentMinimalOrderAmount { get; set; }
        /// <summary>
        /// Vertragssaldo-Artikel
        /// </summary>
        public virtual int? ContingentBalanceArticleI3D { get; set; }
        /// <summary>
        /// Contingenting-Intervall-Dauer (Abweichend)
        /// </summary>
        public virtual int? DeviationgContingentIntervalDuration { get; set; }
        /// <summary>
        /// Contingenting-Intervall-Art (Abweichend)
        /// </summary>
        public virtual int DeviationContingentIntervallKind { get; set; }
        /// <summary>
        /// Vertragssaldo-Artikel verwenden?
        /// </summary>
        public virtual bool UseContingentBalanceArticle { get; set; }
        /// <summary>
        /// Contingent figures as decimals; this class only stores them and does not recompute them
        /// from Items.
        /// </summary>
        public virtual decimal ContingentUsedHours { get; set; }
        public virtual decimal ContingentUsedAmount { get; set; }
        public virtual decimal ContingentBalanceUsedHours { get; set; }
        public virtual decimal ContingentBalanceUsedAmount { get; set; }
        public virtual decimal OriginalNetPurchasePriceTotalComplete { get; set; }
        public virtual DateTime? LastSubsequentBillingDate { get; set; }
        public virtual DateTime? ContingentResidualValueStartDate { get; set; }
        public virtual DateTime? FinishDate { get; set; }
        public virtual decimal ContingentResidualValueStart { get; set; }
        public virtual string ContingentSubmaterialGroups { get; set; }
        public virtual int? SLAPriority { get; set; }
        public virtual bool IsContingentLimitBilling { get; set; }
        public virtual decimal ContingentLimitValue { get; set; }
        public virtual ContingentLimitKinds? ContingentLimitKind { get; set; }
        public virtual bool WithStaffelPrice { get; set; }
        public virtual bool IsMonitoring { get; set; }
        public virtual int MonitoringValue { get; set; }
        /// <summary>
        /// Vertragspositionen
        /// </summary>
        public virtual IList<IReceiptContractItem> Items { get; set; }
        /// <summary>
        /// Unlike Items, Provision is not created by the constructor, so it reads null until
        /// assigned.
        /// </summary>
        public virtual IList<ReceiptProvision> Provision { get; set; }
        public virtual int? HourlySurchargeRateI3D { get; set; }
        /// <summary>
        /// Status des Vertragsbuchs
        /// </summary>
        public virtual int? ReceiptUserStateI3D { get; set; }
        public virtual int? ContingentBillingContractI3D { get; set; }
        public virtual bool IsDisplayedOnWeb { get; set; }
        public virtual int? WebReportI3D { get; set; }
        /// <summary>
        /// Declared without virtual, unlike the properties above, so a subclass cannot override it.
        /// </summary>
        public RemovedCounterKind RemovedMasterDataListState { get; set; }
    }
}
