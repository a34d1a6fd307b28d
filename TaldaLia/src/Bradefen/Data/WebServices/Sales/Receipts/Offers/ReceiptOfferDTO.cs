/*
 * Carries an offer receipt across the web service as a data contract, adding customer, staff,
 * condition, address, leasing, service and cart fields to what it inherits from ReceiptBaseDTO.
 * Only members marked DataMember travel with the contract. The offer's positions travel in Items
 * as ReceiptOfferItemDTO objects. The constructor gives Items an empty list so code that builds an
 * offer can add positions at once, while the other reference members start null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.WebServices.Sales.Receipts.Offers
{
    [DataContract]
    public class ReceiptOfferDTO : ReceiptBaseDTO
    {
        /// <summary>
        /// DataContractSerializer skips this constructor when it deserializes, so Items then holds
        /// only what the payload carries and is null if the payload has no Items element.
        /// </summary>
        public ReceiptOfferDTO()
        {
            Items = new List<ReceiptOfferItemDTO>();
        }

        /// <summary>
        /// CustomerI3D is a plain int and reads 0 when unset, whereas the optional references below
        /// use int? and read null when unset.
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
        public bool IsCashAsset { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// Receipt, delivery and payment conditions each come as an I3D plus a text, so a receipt
        /// can hold a selected entry, a free text, both or neither.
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
        /// Delivery, invoice and licensee addresses share one five-field shape: an address text,
        /// three optional I3D values for customer, address and contact person, and an information
        /// text.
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
        public DateTime? ProjectEnd { get; set; }

        [DataMember]
        public int? ProductGroupClassificationI3D { get; set; }

        [DataMember]
        public int? ProbabilityClassificationI3D { get; set; }

        [DataMember]
        public bool IsPartialDeliveryPossible { get; set; }

        [DataMember]
        public bool IsLeasingActive { get; set; }

        /// <summary>
        /// LeasingFee, LeasingMonths and the two rate fields are independent values, and this class
        /// computes none of them from the others.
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

        /// <summary>
        /// The service block mirrors the leasing block field for field, again with no computation
        /// between its values.
        /// </summary>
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
        public int? CompleteReasonI3D { get; set; }

        [DataMember]
        public string CompleteReasonText { get; set; }

        [DataMember]
        public int? ContractI3D { get; set; }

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

        /// <summary>
        /// The cart fields belong together, and CartState is nullable so an unset state stays null
        /// instead of taking the enum's zero value.
        /// </summary>
        [DataMember]
        public bool IsCart { get; set; }

        [DataMember]
        public string CartName { get; set; }

        [DataMember]
        public string CartDescription { get; set; }

        [DataMember]
        public int? CartCreatorContactPersonI3D { get; set; }

        [DataMember]
        public bool CartAssembleArticles { get; set; }

        [DataMember]
        public ReceiptCartState? CartState { get; set; }

        [DataMember]
        public List<ReceiptOfferItemDTO> Items { get; set; }
    }
}
