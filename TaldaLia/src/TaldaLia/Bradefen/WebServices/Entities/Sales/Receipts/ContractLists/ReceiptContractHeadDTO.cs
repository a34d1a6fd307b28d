using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists
{
    /// <summary>
    /// This class describes the DTO object of the receipt type 'contract'.
    /// </summary>
    [DataContract]
    public class ReceiptContractHeadDTO : BaseDTO
    {
        /// <summary>
        /// Receipt Number
        /// </summary>
        [DataMember]
        public int Number { get; set; }

        /// <summary>
        /// Receipt State
        /// </summary>
        [DataMember]
        public int State { get; set; }

        /// <summary>
        /// link to the customer
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// link to the mandate
        /// </summary>
        [DataMember]
        public int MandatI3D { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// Name of the customer
        /// </summary>
        [DataMember]
        public string Customer { get; set; }

        /// <summary>
        /// Name of the sales representative
        /// </summary>
        [DataMember]
        public string SalesRepresentative { get; set; }

        /// <summary>
        /// Name of the office staff
        /// </summary>
        [DataMember]
        public string OfficeStaff { get; set; }

        /// <summary>
        /// Id of the contract type
        /// </summary>
        [DataMember]
        public int ContractKindI3D { get; set; }

        /// <summary>
        /// Billing Interval Duration
        /// </summary>
        [DataMember]
        public int BillingIntervalDuration { get; set; }

        /// <summary>
        /// Billing Interval Kind
        /// </summary>
        [DataMember]
        public BillingIntervalKinds? BillingIntervalKind { get; set; }

        /// <summary>
        /// Collect Invoice
        /// </summary>
        [DataMember]
        public int? CollectInvoice { get; set; }

        /// <summary>
        /// Contract Begin
        /// </summary>
        [DataMember]
        public DateTime ContractBegin { get; set; }

        /// <summary>
        /// first invoice date
        /// </summary>
        [DataMember]
        public DateTime? FirstPaidDate { get; set; }

        /// <summary>
        /// last invoice date
        /// </summary>
        [DataMember]
        public DateTime? LastPaidDate { get; set; }

        /// <summary>
        /// End of the Contract
        /// </summary>
        [DataMember]
        public DateTime? ContractEnd { get; set; }

        /// <summary>
        /// Date of the Contract termination
        /// </summary>
        [DataMember]
        public DateTime? ContractTermination { get; set; }

        /// <summary>
        /// Billing
        /// </summary>
        [DataMember]
        public bool AutomatedBilling { get; set; }

        /// <summary>
        /// Prolongation
        /// </summary>
        [DataMember]
        public bool AutomatedProlongation { get; set; }

        /// <summary>
        /// minimum contract duration
        /// </summary>
        [DataMember]
        public int Prolongation { get; set; }

        /// <summary>
        /// Kind of billing
        /// </summary>
        [DataMember]
        public BillingKinds BillingKind { get; set; }

        /// <summary>
        /// Kind of sending
        /// </summary>
        [DataMember]
        public AssetSendType SendKind { get; set; }

        /// <summary>
        /// Kind of sending of the customer
        /// </summary>
        [DataMember]
        public AssetSendType SendKindCustomer { get; set; }

        /// <summary>
        /// Normalize
        /// </summary>
        [DataMember]
        public bool IsNormalize { get; set; }

        /// <summary>
        /// fully normalized amount
        /// </summary>
        [DataMember]
        public bool IsFullNormalizeAmount { get; set; }

        /// <summary>
        /// selected invoice address
        /// Format: Customer; Address; ContactPerson; Information
        /// </summary>
        [DataMember]
        public string InvoiceAddress { get; set; }

        /// <summary>
        /// id of the customer that is shown in the address
        /// </summary>
        [DataMember]
        public int? InvoiceAddressCustomerI3D { get; set; }

        /// <summary>
        /// id of the address that is shown in the address
        /// </summary>
        [DataMember]
        public int? InvoiceAddressAddressI3D { get; set; }

        /// <summary>
        /// id of the contact person that is shown in the address
        /// </summary>
        [DataMember]
        public int? InvoiceAddressContactPersonI3D { get; set; }

        /// <summary>
        /// additional information
        /// </summary>
        [DataMember]
        public string InvoiceAddressInformation { get; set; }

        /// <summary>
        /// Ahangezogener Debitor
        /// </summary>
        [DataMember]
        public string LicenseeAddress { get; set; }

        /// <summary>
        /// Receiver
        /// </summary>
        [DataMember]
        public string Receiver { get; set; }

        /// <summary>
        /// ahangezogener Debitor customer id
        /// </summary>
        [DataMember]
        public int? LicenseeAddressCustomerI3D { get; set; }

        /// <summary>
        /// ahangezogener Debitor address id
        /// </summary>
        [DataMember]
        public int? LicenseeAddressAddressI3D { get; set; }

        /// <summary>
        /// ahangezogener Debitor contact person id
        /// </summary>
        [DataMember]
        public int? LicenseeAddressContactPersonI3D { get; set; }

        /// <summary>
        /// ahangezogener Debitor information
        /// </summary>
        [DataMember]
        public string LicenseeAddressInformation { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Contract Kind Name
        /// </summary>
        [DataMember]
        public string ContractKindName { get; set; }

        /// <summary>
        /// Foreign Contract
        /// </summary>
        [DataMember]
        public bool ForeignContract { get; set; }

        /// <summary>
        /// Link to the Receipt-Condition-Entry
        /// </summary>
        [DataMember]
        public int ReceiptConditionI3D { get; set; }

        /// <summary>
        /// Text of the Receipt-Condition
        /// </summary>
        [DataMember]
        public string ReceiptConditionText { get; set; }

        /// <summary>
        /// Link to the Delivery-Condition-Entry
        /// </summary>
        [DataMember]
        public int DeliveryConditionI3D { get; set; }

        /// <summary>
        /// Text of the Delivery-Condition
        /// </summary>
        [DataMember]
        public string DeliveryConditionText { get; set; }

        /// <summary>
        /// Invoice-To
        /// </summary>
        [DataMember]
        public DateTime InvoiceTo { get; set; }

        /// <summary>
        /// Invoice-From
        /// </summary>
        [DataMember]
        public DateTime InvoiceFrom { get; set; }

        /// <summary>
        /// count of the intervals of invoices
        /// </summary>
        [DataMember]
        public double InvoiceIntervalCount { get; set; }

        /// <summary>
        /// count of the intervals of the counter
        /// </summary>
        [DataMember]
        public decimal CounterIntervalCount { get; set; }

        /// <summary>
        /// Currency
        /// </summary>
        [DataMember]
        public int CurrencyI3D { get; set; }

        /// <summary>
        /// Currency Factor
        /// </summary>
        [DataMember]
        public decimal CurrencyFactor { get; set; }

        /// <summary>
        /// Currency String
        /// </summary>
        [DataMember]
        public string CurrencyString { get; set; }

        /// <summary>
        /// Reference number
        /// </summary>
        [DataMember]
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Purchase order number
        /// </summary>
        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        /// <summary>
        /// Mail recipient
        /// </summary>
        [DataMember]
        public string MailRecipient { get; set; }

        /// <summary>
        /// alternativer Mail-Empfänger ID
        /// </summary>
        [DataMember]
        public int AlternativeMailRecipientI3D { get; set; }

        /// <summary>
        /// Alternativer Mail Recipient
        /// </summary>
        [DataMember]
        public string AlternativeMailRecipient { get; set; }

        /// <summary>
        /// alternativer Mail-Recipient CC-Empfänger
        /// </summary>
        [DataMember]
        public string AlternativeMailCCRecipients { get; set; }

        /// <summary>
        /// Extra Kind
        /// </summary>
        [DataMember]
        public ContractExtraKind? ExtraKind { get; set; }

        /// <summary>
        /// Items
        /// </summary>
        [DataMember]
        public IList<ReceiptContractPosDTO> Items { get; set; }

        /// <summary>
        /// Zaehler ist aktiv
        /// </summary>
        [DataMember]
        public bool IsCounterActive { get; set; }

        /// <summary>
        /// alternativer Bericht Vertrag
        /// </summary>
        [DataMember]
        public int AlternativeContractReportI3D { get; set; }

        /// <summary>
        /// Alternativer Bericht Kunden
        /// </summary>
        [DataMember]
        public int AlternativeCustomerReportI3D { get; set; }

        /// <summary>
        /// Alternativer Bericht  Kunden Mail
        /// </summary>
        [DataMember]
        public int AlternativeCustomerMailReportI3D { get; set; }

        /// <summary>
        /// Rechnungsvorschau-Vorlauffrist
        /// </summary>
        [DataMember]
        public int BillingToDoOffset { get; set; }

        /// <summary>
        /// zusätzlicher Artikel
        /// </summary>
        [DataMember]
        public bool WithSpecialArticle { get; set; }

        /// <summary>
        /// leere Pos
        /// </summary>
        [DataMember]
        public bool WithEmptyPos { get; set; }

        /// <summary>
        /// mit Barcode
        /// </summary>
        [DataMember]
        public bool WithBarcode { get; set; }

        /// <summary>
        /// teilbarer Artikel
        /// </summary>
        [DataMember]
        public bool WithPartibleArticle { get; set; }

        /// <summary>
        /// ID der letzten Rechnung
        /// </summary>
        [DataMember]
        public int LastInvoiceID { get; set; }

        /// <summary>
        /// Preisfindung
        /// </summary>
        [DataMember]
        public ContractCalculationKind CalculationKind { get; set; }

        /// <summary>
        /// Rechnungsanstoß
        /// </summary>
        [DataMember]
        public ContractNeedCalcKind CalcNeedKind { get; set; }

        /// <summary>
        /// BranchID
        /// </summary>
        [DataMember]
        public int BranchI3D { get; set; }

        /// <summary>
        /// first termination deadline
        /// </summary>
        [DataMember]
        public string TerminationDeadLine1 { get; set; }

        /// <summary>
        /// second termination deadline
        /// </summary>
        [DataMember]
        public string TerminationDeadLine2 { get; set; }

        /// <summary>
        /// Projektnummer
        /// </summary>
        [DataMember]
        public string ProjectNumber { get; set; }

        /// <summary>
        /// Zählerlaufzeiten
        /// </summary>
        [DataMember]
        public int CounterIntervalDuration { get; set; }

        /// <summary>
        /// Zählerlaufzeitart
        /// </summary>
        [DataMember]
        public BillingIntervalKinds CounterIntervalKind { get; set; }

        /// <summary>
        /// Zählerabrechnungsart
        /// </summary>
        [DataMember]
        public BillingKinds CounterBillingKind { get; set; }

        /// <summary>
        /// Firmen-Zugehörigkeit
        /// </summary>
        [DataMember]
        public bool WithCorporation { get; set; }

        /// <summary>
        /// main contract id
        /// </summary>
        [DataMember]
        public int? ContingentBillingContractI3D { get; set; }

        /// <summary>
        /// Nettopreis
        /// </summary>
        [DataMember]
        public decimal NetPrice { get; set; }

        /// <summary>
        /// menge für stammdatenliste
        /// </summary>
        [DataMember]
        public int? MasterDataListQuantity { get; set; }

        /// <summary>
        /// berechnung für stammdatenliste
        /// </summary>
        [DataMember]
        public int? MasterDataListCalculate { get; set; }

        /// <summary>
        /// Calculation Prio
        /// </summary>
        [DataMember]
        public int? CalculationPrio { get; set; }
    }

}
