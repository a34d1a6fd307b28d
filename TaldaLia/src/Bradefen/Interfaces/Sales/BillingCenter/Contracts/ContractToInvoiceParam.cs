using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.Data.WebServices.Sales.Receipts.Invoices;
using Bradefen.Interfaces.Administration.Connections;
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.Sales.BillingCenter;
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;


namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    /// <summary>
    /// Business object for the "Contract to Invoice" create method.
    /// </summary>
    [DataContract]
    public class ContractToInvoiceParam
    {
        /// <summary>
        /// id of the contract
        /// </summary>
        [DataMember]
        public KeyValuePair<Int32, String> ContractID { get; set; }

        /// <summary>
        /// begin of the contract
        /// </summary>
        [DataMember]
        public DateTime ContractBegin { get; set; }

        /// <summary>
        /// begin of the first billing
        /// </summary>
        [DataMember]
        public DateTime? BillingBegin { get; set; }

        /// <summary>
        /// name of contract
        /// </summary>
        [DataMember]
        public string ContractName { get; set; }

        /// <summary>
        /// name of contractkind
        /// </summary>
        [DataMember]
        public string ContractKindName { get; set; }

        /// <summary>
        /// reference number in the original receipt
        /// </summary>
        [DataMember]
        public String ReferenceNumber { get; set; }

        /// <summary>
        /// PurchaseOrderNumber in the original receipt
        /// </summary>
        [DataMember]
        public String PurchaseOrderNumber { get; set; }

        /// <summary>
        /// Invoice date for the invoice.
        /// </summary>
        [DataMember]
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        /// end of the covered period by the invoice.
        /// </summary>
        [DataMember]
        public DateTime? InvoiceTo { get; set; }

        /// <summary>
        /// start of the covered period by the invoice.
        /// </summary>
        [DataMember]
        public DateTime? InvoiceFrom { get; set; }

        /// <summary>
        /// count of the covered period by the invoice.
        /// </summary>
        [DataMember]
        public double InvoiceIntervalCount { get; set; }

        /// <summary>
        /// count of the camber unit between the covered period by the invoice.
        /// </summary>
        [DataMember]
        public decimal CounterIntervalCount { get; set; }

        /// <summary>
        /// Describes the billing type.
        /// </summary>
        [DataMember]
        public BillingIntervalKinds? BillingIntervalKind { get; set; }

        /// <summary>
        /// Duration of the billing interval
        /// </summary>
        [DataMember]
        public int BillingIntervalDuration { get; set; }

        /// <summary>
        /// i3Ds of the concerned contract items
        /// </summary>
        [DataMember]
        public IList<Int32> PosI3Ds;

        /// <summary>
        /// Serialized like the other members; it may be null when the client omits it.
        /// </summary>
        [DataMember]
        public IList<Int32> SpecialHeadI3Ds { get; set; }

        /// <summary>
        /// collecting number
        /// </summary>
        [DataMember]
        public Int32 CollectID { get; set; }

        /// <summary>
        /// counter with needed options
        /// </summary>
        [DataMember]
        public List<CounterToInvoiceParam> CounterToInvoice { get; set; }

        /// <summary>
        /// Key = contractitem i3d, value = empty quantity
        /// </summary>
        [DataMember]
        public List<KeyValuePair<int, decimal>> EmptyQuantity { get; set; }

        /// <summary>
        /// Name der Lieferbedingung
        /// </summary>
        [DataMember]
        public String ReceiptCondition { get; set; }
        /// <summary>
        /// i3D der Lieferbedingung
        /// </summary>
        [DataMember]
        public int ReceiptConditionI3D { get; set; }
        /// <summary>
        /// Name der Versandart
        /// </summary>
        [DataMember]
        public String DeliveryCondition { get; set; }
        /// <summary>
        /// i3D der Versandart
        /// </summary>
        [DataMember]
        public int DeliveryConditionI3D { get; set; }

        /// <summary>
        /// Amount of monthe back, if the last day should be calculated and invoice date less than invoice to date +offset
        /// </summary>
        [DataMember]
        public Int32 BillingToDoOffset { get; set; }

        /// <summary>
        /// datum to which billed.
        /// </summary>
        [DataMember]
        public DateTime? LastDay { get; set; }

        /// <summary>
        /// bool whether the receipt should be set contingent or not
        /// </summary>
        [DataMember]
        public bool IsContingent { get; set; }

        /// <summary>
        /// bool whether the contract concerns a click device
        /// </summary>
        [DataMember]
        public bool IsClickDevice { get; set; }

        /// <summary>
        /// information whether the contract is calculated with booked months or real terms
        /// </summary>
        [DataMember]
        public ContractCalculationKind CalculationKind { get; set; }

        #region Location

        /// <summary>
        /// i3D of the report for the document
        /// </summary>
        [DataMember]
        public int ReportI3D { get; set; }

        /// <summary>
        /// i3D of the mandator for the document
        /// </summary>
        [DataMember]
        public int MandatI3D { get; set; }

        /// <summary>
        /// SendType information for document
        /// </summary>
        [DataMember]
        public AssetSendType SendType { get; set; }

        #endregion

        /// <summary>
        /// Used to transfer selected report data through Webservices
        /// </summary>
        [DataMember]
        public ReportDataDTO Report { get; set; }

        /// <summary>
        /// Used to transfer selected report params through Webservices
        /// </summary>
        [DataMember]
        public List<ReportGroupParameterDTO> ReportParams { get; set; }

        /// <summary>
        /// Invoice preview with information about taxes and positions.
        /// </summary>
        [DataMember]
        public ReceiptInvoiceDTO InvoicePreview { get; set; }

        /// <summary>
        /// ID of the last invoice
        /// </summary>
        [DataMember]
        public int LastInvoiceID { get; set; }

        /// <summary>
        /// Carried as free text, not as a date or duration.
        /// </summary>
        [DataMember]
        public String Prolongation { get; set; }

        /// <summary>
        /// A string, not a DateTime, so no date parsing happens during serialization.
        /// </summary>
        [DataMember]
        public String ContractEnd { get; set; }

        /// <summary>
        /// Text value; it is not validated here.
        /// </summary>
        [DataMember]
        public String TerminationDeadLine1 { get; set; }

        /// <summary>
        /// Text value, like TerminationDeadLine1.
        /// </summary>
        [DataMember]
        public String TerminationDeadLine2 { get; set; }

        /// <summary>
        /// Type of the connection the user has to the server
        /// </summary>
        [DataMember]
        public BradefenConnectionType ConnectionType { get; set; }

        /// <summary>
        /// Is true, if this invoice should be a normalizing invoice
        /// </summary>
        [DataMember]
        public bool IsNormalize { get; set; }

        /// <summary>
        /// Names the contract positions, which are scope of normalizing
        /// </summary>
        [DataMember]
        public Dictionary<int, int> PartiblePositions { get; set; }

        /// <summary>
        /// Indicates whether the company's own address (customer context) is to be used for invoicing
        /// </summary>
        [DataMember]
        public bool CorporationBilling { get; set; }

        /// <summary>
        /// Indicates whether the invoice should use consumed volume from a contingent contract
        /// </summary>
        [DataMember]
        public int? ContingentBillingContractI3D { get; set; }

        /// <summary>
        /// Provides information about the type of contract receipt
        /// </summary>
        [DataMember]
        public BillingKinds ContractBillingKind { get; set; }
    }
}
