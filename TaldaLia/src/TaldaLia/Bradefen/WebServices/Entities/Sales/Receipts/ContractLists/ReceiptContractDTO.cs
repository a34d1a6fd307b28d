using Bradefen.Data.WebServices.Sales.Receipts;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using Bradefen.Interfaces.Sales.Receipts.ContractLists;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists
{
    /// <summary>
    /// This class describes the DTO object of the receipt type 'contract'.
    /// </summary>
    [DataContract]
    public class ReceiptContractDTO : ReceiptBaseDTO
    {
        /// <summary>
        /// Creating a DTO in code runs this constructor, so Items starts as an empty list and
        /// positions can be added without a null check. Deserialization by the
        /// DataContractSerializer does not run constructors or field initializers, so a contract
        /// read from a message has a null Items list when the message carries no Items element or
        /// sends it as null. Readers of a received contract therefore still have to allow for a
        /// null Items list. Provision gets no list here and is null on every new instance until it
        /// is assigned.
        /// </summary>
        public ReceiptContractDTO()
        {
            // Serializing a contract with no positions sends an empty Items collection rather than
            // a null one, so the receiving side can tell "no positions" apart from a missing list.
            // Replacing the list through the setter later drops this default, and assigning null
            // brings back the null case.
            this.Items = new List<ReceiptContractItemDTO>();
        }

        /// <summary>
        /// purchase order number
        /// </summary>
        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        /// <summary>
        /// additional text
        /// </summary>
        [DataMember]
        public string AdditionalText { get; set; }

        /// <summary>
        /// link to the customer
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// project number
        /// </summary>
        [DataMember]
        public string ProjectNumber { get; set; }

        /// <summary>
        /// link to the sales representative
        /// </summary>
        [DataMember]
        public int? SalesRepresentativeI3D { get; set; }

        /// <summary>
        /// link to the office staff
        /// </summary>
        [DataMember]
        public int? OfficeStaffI3D { get; set; }

        /// <summary>
        /// delivery date
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// link to the payment condition
        /// </summary>
        [DataMember]
        public int? PaymentConditionI3D { get; set; }

        /// <summary>
        /// text to the payment condition
        /// </summary>
        [DataMember]
        public string PaymentConditionText { get; set; }

        /// <summary>
        /// link to the delivery condition
        /// </summary>
        [DataMember]
        public int? DeliveryConditionI3D { get; set; }

        /// <summary>
        /// text to the delivery condition
        /// </summary>
        [DataMember]
        public string DeliveryConditionText { get; set; }

        /// <summary>
        /// selected delivery address
        /// Format: Customer; Address; ContactPerson; Information
        /// </summary>
        [DataMember]
        public string DeliveryAddress { get; set; }

        /// <summary>
        /// link to the customer
        /// </summary>
        [DataMember]
        public int? DeliveryAddressCustomerI3D { get; set; }

        /// <summary>
        /// link to the address
        /// </summary>
        [DataMember]
        public int? DeliveryAddressAddressI3D { get; set; }

        /// <summary>
        /// link to the contact person
        /// </summary>
        [DataMember]
        public int? DeliveryAddressContactPersonI3D { get; set; }

        /// <summary>
        /// additional information
        /// </summary>
        [DataMember]
        public string DeliveryAddressInformation { get; set; }

        /// <summary>
        /// selected invoice address
        /// Format: Customer; Address; ContactPerson; Information
        /// </summary>
        [DataMember]
        public string InvoiceAddress { get; set; }

        /// <summary>
        /// link to the customer
        /// </summary>
        [DataMember]
        public int? InvoiceAddressCustomerI3D { get; set; }

        /// <summary>
        /// link to the address
        /// </summary>
        [DataMember]
        public int? InvoiceAddressAddressI3D { get; set; }

        /// <summary>
        /// link to the contact person
        /// </summary>
        [DataMember]
        public int? InvoiceAddressContactPersonI3D { get; set; }

        /// <summary>
        /// additional information
        /// </summary>
        [DataMember]
        public string InvoiceAddressInformation { get; set; }

        /// <summary>
        /// reminder date
        /// </summary>
        [DataMember]
        public DateTime? ReminderDate { get; set; }

        /// <summary>
        /// preparation date
        /// </summary>
        [DataMember]
        public DateTime? PreparationDate { get; set; }

        /// <summary>
        /// is cash asset
        /// </summary>
        [DataMember]
        public bool IsCashAsset { get; set; }

        /// <summary>
        /// information
        /// </summary>
        [DataMember]
        public string Information { get; set; }

        /// <summary>
        /// information shown
        /// </summary>
        [DataMember]
        public bool ShowInformation { get; set; }

        /// <summary>
        /// link to the cost center
        /// </summary>
        [DataMember]
        public int? CostCenterI3D { get; set; }

        /// <summary>
        /// link to the cost object
        /// </summary>
        [DataMember]
        public int? CostObjectI3D { get; set; }

        /// <summary>
        /// partial delivery possible
        /// </summary>
        [DataMember]
        public bool IsPartialDeliveryPossible { get; set; }

        /// <summary>
        /// selected licensee address
        /// Format: Customer; Address; ContactPerson; Information
        /// </summary>
        [DataMember]
        public string LicenseeAddress { get; set; }

        /// <summary>
        /// link to the customer
        /// </summary>
        [DataMember]
        public int? LicenseeAddressCustomerI3D { get; set; }

        /// <summary>
        /// link to the address
        /// </summary>
        [DataMember]
        public int? LicenseeAddressAddressI3D { get; set; }

        /// <summary>
        /// link to the contact person
        /// </summary>
        [DataMember]
        public int? LicenseeAddressContactPersonI3D { get; set; }

        /// <summary>
        /// additional information
        /// </summary>
        [DataMember]
        public string LicenseeAddressInformation { get; set; }

        /// <summary>
        /// link to the mandate
        /// </summary>
        [DataMember]
        public int? MandatI3D { get; set; }

        /// <summary>
        /// link to the contract type
        /// </summary>
        [DataMember]
        public int ContractKindI3D { get; set; }

        /// <summary>
        /// billing interval duration
        /// </summary>
        [DataMember]
        public int BillingIntervalDuration { get; set; }

        /// <summary>
        /// billing interval unit
        /// </summary>
        [DataMember]
        public BillingIntervalKinds? BillingIntervalKind { get; set; }

        /// <summary>
        /// counter interval unit
        /// </summary>
        [DataMember]
        public int? CounterIntervalKind { get; set; }

        /// <summary>
        /// counter interval duration
        /// </summary>
        [DataMember]
        public int? CounterIntervalDuration { get; set; }

        /// <summary>
        /// counter billing kind
        /// </summary>
        [DataMember]
        public int CounterBillingKind { get; set; }

        /// <summary>
        /// collective invoice
        /// </summary>
        [DataMember]
        public int? CollectInvoice { get; set; }

        /// <summary>
        /// First Invoice Date
        /// </summary>
        [DataMember]
        public DateTime? FirstPaidDate { get; set; }

        /// <summary>
        /// End of Contract
        /// </summary>
        [DataMember]
        public DateTime? ContractEnd { get; set; }

        /// <summary>
        /// date of contract termination
        /// </summary>
        [DataMember]
        public DateTime? ContractTermination { get; set; }

        /// <summary>
        /// automatic billing
        /// </summary>
        [DataMember]
        public bool AutomatedBilling { get; set; }

        /// <summary>
        /// calculation kind
        /// </summary>
        [DataMember]
        public ContractCalculationKind? CalculationKind { get; set; }

        /// <summary>
        /// automatic prolongation
        /// </summary>
        [DataMember]
        public bool AutomatedProlongation { get; set; }

        /// <summary>
        /// calculation need kind
        /// </summary>
        [DataMember]
        public ContractNeedCalcKind CalcNeedKind { get; set; }

        /// <summary>
        /// billing kind
        /// </summary>
        [DataMember]
        public BillingKinds BillingKind { get; set; }

        /// <summary>
        /// send kind
        /// </summary>
        [DataMember]
        public global::Bradefen.Interfaces.CustomerArea.AssetSendType SendKind { get; set; }

        /// <summary>
        /// normalize
        /// </summary>
        [DataMember]
        public bool IsNormalize { get; set; }

        /// <summary>
        /// fully normalized amount
        /// </summary>
        [DataMember]
        public bool IsFullNormalizeAmount { get; set; }

        /// <summary>
        /// name of the receipt
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// is foreign contract
        /// </summary>
        [DataMember]
        public bool ForeignContract { get; set; }

        /// <summary>
        /// name of the foreign contract
        /// </summary>
        [DataMember]
        public string ForeignContractText { get; set; }

        /// <summary>
        /// reference number
        /// </summary>
        [DataMember]
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// link to the mail recipient
        /// </summary>
        [DataMember]
        public int? AlternativeMailRecipientI3D { get; set; }

        /// <summary>
        /// additional mail recipients (Cc)
        /// </summary>
        [DataMember]
        public string AlternativeMailCCRecipients { get; set; }

        /// <summary>
        /// contract begin
        /// </summary>
        [DataMember]
        public DateTime? ContractBegin { get; set; }

        /// <summary>
        /// time allowance contingent, surplus is lost
        /// </summary>
        [DataMember]
        public bool TakeRest { get; set; }

        /// <summary>
        /// Overbooking in % of the contingent (when TakeRest = false)
        /// </summary>
        [DataMember]
        public int? Overbooking { get; set; }

        /// <summary>
        /// contingent kind
        /// </summary>
        [DataMember]
        public int ContingentKind { get; set; }

        /// <summary>
        /// contract extra kind
        /// </summary>
        [DataMember]
        public int ExtraKind { get; set; }

        /// <summary>
        /// invoice forecast offset
        /// </summary>
        [DataMember]
        public int? ContractBillingToDoOffset { get; set; }

        /// <summary>
        /// minimum contract duration
        /// </summary>
        [DataMember]
        public int Prolongation { get; set; }

        /// <summary>
        /// type of id of the first deadline for cancellation
        /// </summary>
        [DataMember]
        public ContractDurationKind? TerminationDeadlineKind1 { get; set; }

        /// <summary>
        /// type of id of the second deadline for cancellation
        /// </summary>
        [DataMember]
        public ContractDurationKind? TerminationDeadlineKind2 { get; set; }

        /// <summary>
        /// duration of the first deadline for cancellation
        /// </summary>
        [DataMember]
        public int? TerminationDeadlineDuration1 { get; set; }

        /// <summary>
        /// value of the second deadline for cancellation
        /// </summary>
        [DataMember]
        public int? TerminationDeadlineDuration2 { get; set; }

        /// <summary>
        /// agreement (maintenance contract)
        /// </summary>
        [DataMember]
        public string Agreement { get; set; }

        /// <summary>
        /// order placement (maintenance contract)
        /// </summary>
        [DataMember]
        public string Salutation { get; set; }

        /// <summary>
        /// termination kind (maintenance contract)
        /// </summary>
        [DataMember]
        public int? TerminationKind { get; set; }

        /// <summary>
        /// termination reason (maintenance contract)
        /// </summary>
        [DataMember]
        public string TerminationReason { get; set; }

        /// <summary>
        /// duration time (maintenance contract)
        /// </summary>
        [DataMember]
        public int? Duration { get; set; }

        /// <summary>
        /// the last the invoice date when invoice was created for the contract
        /// </summary>
        [DataMember]
        public DateTime? LastInvoiceDate { get; set; }

        /// <summary>
        /// link to the supplier
        /// </summary>
        [DataMember]
        public int? SupplierI3D { get; set; }

        /// <summary>
        /// duration time type (maintenance contract)
        /// </summary>
        [DataMember]
        public ContractDurationKind? DurationKind { get; set; }

        /// <summary>
        /// duration time count (maintenance contract)
        /// </summary>
        [DataMember]
        public int DurationTime { get; set; }

        /// <summary>
        /// maintenance interval type (maintenance contract)
        /// </summary>
        [DataMember]
        public ContractDurationKind? MaintenanceIntervalKind { get; set; }

        /// <summary>
        /// maintenance interval type 2 (maintenance contract)
        /// </summary>
        [DataMember]
        public ContractDurationKind? MaintenanceIntervalKind2 { get; set; }

        /// <summary>
        /// maintenance interval duration (maintenance contract)
        /// </summary>
        [DataMember]
        public int MaintenanceDuration { get; set; }

        /// <summary>
        /// maintenance interval duration 2 (maintenance contract)
        /// </summary>
        [DataMember]
        public int MaintenanceDuration2 { get; set; }

        /// <summary>
        /// serial number required (maintenance contract)
        /// </summary>
        [DataMember]
        public bool IsSerialNumberRequiered { get; set; }

        /// <summary>
        /// link to the invoice head
        /// </summary>
        [DataMember]
        public int? InvoiceHeadI3D { get; set; }

        /// <summary>
        /// link to the maintenance to-do
        /// </summary>
        [DataMember]
        public int? Maintenance1ToDoI3D { get; set; }

        /// <summary>
        /// link to the maintenance to-do 2
        /// </summary>
        [DataMember]
        public int? Maintenance2ToDoI3D { get; set; }

        /// <summary>
        /// name of the supplier (maintenance contract)
        /// </summary>
        [DataMember]
        public string SupplierName { get; set; }

        /// <summary>
        /// contact person of the supplier (maintenance contract)
        /// </summary>
        [DataMember]
        public string SupplierContactPerson { get; set; }

        /// <summary>
        /// phone number of supplier (maintenance contract)
        /// </summary>
        [DataMember]
        public string SupplierPhone { get; set; }

        /// <summary>
        /// fax of the supplier (maintenance contract)
        /// </summary>
        [DataMember]
        public string SupplierFax { get; set; }

        /// <summary>
        /// mail address of the supplier (maintenance contract)
        /// </summary>
        [DataMember]
        public string SupplierMail { get; set; }

        /// <summary>
        /// contract number of the supplier (maintenance contract)
        /// </summary>
        [DataMember]
        public string SupplierContractNumber { get; set; }

        /// <summary>
        /// link to the maintenance staff
        /// </summary>
        [DataMember]
        public int? Maintenance1Personal { get; set; }

        /// <summary>
        /// link to the maintenance staff 2
        /// </summary>
        [DataMember]
        public int? Maintenance2Personal { get; set; }

        /// <summary>
        /// is the basic contract (maintenance contract)
        /// </summary>
        [DataMember]
        public bool IsBasicContract { get; set; }

        /// <summary>
        /// invoice recipient (maintenance contract)
        /// </summary>
        [DataMember]
        public string InvoiceRecipient { get; set; }

        /// <summary>
        /// type of reaction time 1 (maintenance contract)
        /// </summary>
        [DataMember]
        public ReactionDurationKind? ReactionTimeKind1 { get; set; }

        /// <summary>
        /// type of reaction time 2 (maintenance contract)
        /// </summary>
        [DataMember]
        public ReactionDurationKind? ReactionTimeKind2 { get; set; }

        /// <summary>
        /// value of the 1st reaction time (maintenance contract)
        /// </summary>
        [DataMember]
        public int ReactionTimeDuration1 { get; set; }

        /// <summary>
        /// value of the 2nd reaction time (maintenance contract)
        /// </summary>
        [DataMember]
        public int ReactionTimeDuration2 { get; set; }

        /// <summary>
        /// link to the contract end to-do
        /// </summary>
        [DataMember]
        public int? ContractEndToDoI3D { get; set; }

        /// <summary>
        /// value of the contract end to-do offset
        /// </summary>
        [DataMember]
        public int ContractEndToDoOffset { get; set; }

        /// <summary>
        /// link to the invoice to-do
        /// </summary>
        [DataMember]
        public int? ContractBillingInvoiceToDoI3D { get; set; }

        /// <summary>
        /// is direct delivery possible
        /// </summary>
        [DataMember]
        public bool IsDirectDeliveryPossible { get; set; }

        /// <summary>
        /// free copies of the contract bill
        /// </summary>
        [DataMember]
        public bool FreeCopies { get; set; }

        /// <summary>
        /// Starting costs
        /// </summary>
        [DataMember]
        public decimal StartingCosts { get; set; }

        /// <summary>
        /// contingent value
        /// </summary>
        [DataMember]
        public decimal ContingentValue { get; set; }

        /// <summary>
        /// contingent minimal order amount
        /// </summary>
        [DataMember]
        public decimal ContingentMinimalOrderAmount { get; set; }

        /// <summary>
        /// link to the balance article
        /// </summary>
        [DataMember]
        public int? ContingentBalanceArticleI3D { get; set; }

        /// <summary>
        /// value of the deviationg contingent interval duration
        /// </summary>
        [DataMember]
        public int? DeviationgContingentIntervalDuration { get; set; }

        /// <summary>
        /// value of the deviationg contingent interval kind
        /// </summary>
        [DataMember]
        public int DeviationContingentIntervallKind { get; set; }

        /// <summary>
        /// Use the balance article
        /// </summary>
        [DataMember]
        public bool UseContingentBalanceArticle { get; set; }

        /// <summary>
        /// used hours for the contingent
        /// </summary>
        [DataMember]
        public decimal ContingentUsedHours { get; set; }

        /// <summary>
        /// used amount for the contingent
        /// </summary>
        [DataMember]
        public decimal ContingentUsedAmount { get; set; }

        /// <summary>
        /// used hours for the contingent balance
        /// </summary>
        [DataMember]
        public decimal ContingentBalanceUsedHours { get; set; }

        /// <summary>
        /// used amount for the contingent balance
        /// </summary>
        [DataMember]
        public decimal ContingentBalanceUsedAmount { get; set; }

        /// <summary>
        /// Total net purchase price of all positions
        /// </summary>
        [DataMember]
        public decimal OriginalNetPurchasePriceTotalComplete { get; set; }

        /// <summary>
        /// last subsequent billing date
        /// </summary>
        [DataMember]
        public DateTime? LastSubsequentBillingDate { get; set; }

        /// <summary>
        /// contingent residual value start date
        /// </summary>
        [DataMember]
        public DateTime? ContingentResidualValueStartDate { get; set; }

        /// <summary>
        /// maintenance finish date
        /// </summary>
        [DataMember]
        public DateTime? FinishDate { get; set; }

        /// <summary>
        /// contingent residual value start
        /// </summary>
        [DataMember]
        public decimal ContingentResidualValueStart { get; set; }

        /// <summary>
        /// contingent submaterial groups
        /// </summary>
        [DataMember]
        public string ContingentSubmaterialGroups { get; set; }

        /// <summary>
        /// SLA priority
        /// </summary>
        [DataMember]
        public int? SLAPriority { get; set; }

        /// <summary>
        /// is contingent limit billing
        /// </summary>
        [DataMember]
        public bool IsContingentLimitBilling { get; set; }

        /// <summary>
        /// contingent limit value
        /// </summary>
        [DataMember]
        public decimal ContingentLimitValue { get; set; }

        /// <summary>
        /// contingent limit kind
        /// </summary>
        [DataMember]
        public ContingentLimitKinds? ContingentLimitKind { get; set; }

        /// <summary>
        /// with staffel price
        /// </summary>
        [DataMember]
        public bool WithStaffelPrice { get; set; }

        /// <summary>
        /// is monitoring
        /// </summary>
        [DataMember]
        public bool IsMonitoring { get; set; }

        /// <summary>
        /// monitoring value
        /// </summary>
        [DataMember]
        public int MonitoringValue { get; set; }

        /// <summary>
        /// positions
        /// </summary>
        [DataMember]
        public List<ReceiptContractItemDTO> Items { get; set; }

        /// <summary>
        /// provisions
        /// </summary>
        [DataMember]
        public List<global::Bradefen.Interfaces.Sales.Receipts.ReceiptProvision> Provision { get; set; }

        /// <summary>
        /// link to the Surcharge rate
        /// </summary>
        [DataMember]
        public int? HourlySurchargeRateI3D { get; set; }

        /// <summary>
        /// link to the receipt user state
        /// </summary>
        [DataMember]
        public int? ReceiptUserStateI3D { get; set; }

        /// <summary>
        /// link to the state for the removal of the master data list
        /// </summary>
        [DataMember]
        public RemovedCounterKind RemovedMasterDataListState { get; set; }

        /// <summary>
        /// link to the main contract
        /// </summary>
        [DataMember]
        public int? ContingentBillingContractI3D { get; set; }

        /// <summary>
        /// is displayed on web
        /// </summary>
        [DataMember]
        public bool IsDisplayedOnWeb { get; set; }

        /// <summary>
        /// link to web report
        /// </summary>
        [DataMember]
        public int? WebReportI3D { get; set; }
    }
}
