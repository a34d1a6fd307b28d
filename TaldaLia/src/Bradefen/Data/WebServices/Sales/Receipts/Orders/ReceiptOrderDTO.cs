/*
 * Carries an order receipt across the web service as a data contract, on top of ReceiptBaseDTO.
 * Its fields largely match ReceiptOfferDTO and add PreparationDate, VariableDateField, Produced,
 * IsPurchasingBlocked, CreateHelpdesks and IsDirectDeliveryPossible, while the offer's cart,
 * classification and completion fields are absent. Positions travel in Items as
 * ReceiptOrderItemDTO objects, and ReceiptOrderVersionDTO reuses the whole class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.WebServices.Sales.Receipts.Orders
{
    [DataContract]
    public class ReceiptOrderDTO : ReceiptBaseDTO
    {
        /// <summary>
        /// The constructor creates Items empty so positions can be added at once, but
        /// DataContractSerializer skips it when it deserializes, leaving Items as whatever the
        /// payload supplies.
        /// </summary>
        public ReceiptOrderDTO()
        {
            Items = new List<ReceiptOrderItemDTO>();
        }

        /// <summary>
        /// CustomerI3D is int and reads 0 when unset, while the other I3D references are int? and
        /// read null.
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int? SalesRepresentativeI3D { get; set; }

        [DataMember]
        public int? OfficeStaffI3D { get; set; }

        [DataMember]
        public string Information { get; set; }

        [DataMember]
        public bool ShowInformation { get; set; }

        [DataMember]
        public int? CostCenterI3D { get; set; }

        [DataMember]
        public int? CostObjectI3D { get; set; }

        [DataMember]
        public DateTime? ReminderDate { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        [DataMember]
        public string AdditionalText { get; set; }

        [DataMember]
        public string ProjectNumber { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public DateTime? PreparationDate { get; set; }

        /// <summary>
        /// Each of the three conditions pairs an I3D with a text, so it can hold a selected entry,
        /// a free text, both or neither.
        /// </summary>
        [DataMember]
        public int? ReceiptConditionI3D { get; set; }

        [DataMember]
        public string ReceiptConditionText { get; set; }

        [DataMember]
        public int? DeliveryConditionI3D { get; set; }

        [DataMember]
        public string DeliveryConditionText { get; set; }

        [DataMember]
        public int? PaymentConditionI3D { get; set; }

        [DataMember]
        public string PaymentConditionText { get; set; }

        /// <summary>
        /// Delivery, invoice and licensee addresses each use the same five fields: a text, optional
        /// customer, address and contact person I3D values, and an information text.
        /// </summary>
        [DataMember]
        public string DeliveryAddress { get; set; }

        [DataMember]
        public int? DeliveryAddressCustomerI3D { get; set; }

        [DataMember]
        public int? DeliveryAddressAddressI3D { get; set; }

        [DataMember]
        public int? DeliveryAddressContactPersonI3D { get; set; }

        [DataMember]
        public string DeliveryAddressInformation { get; set; }

        [DataMember]
        public string InvoiceAddress { get; set; }

        [DataMember]
        public int? InvoiceAddressCustomerI3D { get; set; }

        [DataMember]
        public int? InvoiceAddressAddressI3D { get; set; }

        [DataMember]
        public int? InvoiceAddressContactPersonI3D { get; set; }

        [DataMember]
        public string InvoiceAddressInformation { get; set; }

        [DataMember]
        public DateTime? VariableDateField { get; set; }

        [DataMember]
        public bool Produced { get; set; }

        [DataMember]
        public string LicenseeAddress { get; set; }

        [DataMember]
        public int? LicenseeAddressCustomerI3D { get; set; }

        [DataMember]
        public int? LicenseeAddressAddressI3D { get; set; }

        [DataMember]
        public int? LicenseeAddressContactPersonI3D { get; set; }

        [DataMember]
        public string LicenseeAddressInformation { get; set; }

        [DataMember]
        public bool IsPartialDeliveryPossible { get; set; }

        [DataMember]
        public bool IsPurchasingBlocked { get; set; }

        [DataMember]
        public bool IsLeasingActive { get; set; }

        /// <summary>
        /// The leasing and service blocks hold fee, months, percent and monthly rate as independent
        /// values, and none is derived from another in this class.
        /// </summary>
        [DataMember]
        public decimal LeasingFee { get; set; }

        [DataMember]
        public int LeasingMonths { get; set; }

        /// <summary>
        /// Prozentsatz
        /// </summary>
        [DataMember]
        public decimal LeasingRatePercent { get; set; }

        [DataMember]
        public decimal LeasingRatePerMonth { get; set; }

        [DataMember]
        public bool IsServiceActive { get; set; }

        [DataMember]
        public decimal ServiceFee { get; set; }

        [DataMember]
        public int ServiceMonths { get; set; }

        /// <summary>
        /// Prozentsatz
        /// </summary>
        [DataMember]
        public decimal ServiceRatePercent { get; set; }

        [DataMember]
        public decimal ServiceRatePerMonth { get; set; }

        [DataMember]
        public int? ContractI3D { get; set; }

        /// <summary>
        /// CreateHelpdesks is a non-nullable ReceiptHelpdeskCreation, so when it is unset it holds
        /// the enum's zero value.
        /// </summary>
        [DataMember]
        public ReceiptHelpdeskCreation CreateHelpdesks { get; set; }

        [DataMember]
        public bool IsDirectDeliveryPossible { get; set; }

        /// <summary>
        /// The constructor does not set Provision, so it is null on a new instance until a list is
        /// assigned.
        /// </summary>
        [DataMember]
        public List<ReceiptProvision> Provision { get; set; }

        [DataMember]
        public bool CurrencyFactorIsFixed { get; set; }

        [DataMember]
        public int? CampaignI3D { get; set; }

        [DataMember]
        public int? ReceiptUserStateI3D { get; set; }

        [DataMember]
        public List<ReceiptOrderItemDTO> Items { get; set; }
    }
}
