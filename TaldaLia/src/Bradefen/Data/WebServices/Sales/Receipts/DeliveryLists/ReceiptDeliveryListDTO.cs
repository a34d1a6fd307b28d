/*
 * Carries a delivery list receipt across a data contract boundary, adding customer, staff,
 * condition, date, address, tracking and RMA members to those inherited from ReceiptBaseDTO. Each
 * address comes in a group: display text, then optional customer, address and contact person keys,
 * then an information text. Optional references are nullable ints, and an unset one is null rather
 * than 0. The DTO holds no logic, so keeping those groups consistent is up to whoever fills or
 * reads it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.WebServices.Sales.Receipts.DeliveryLists
{
    [DataContract]
    public class ReceiptDeliveryListDTO : ReceiptBaseDTO
    {
        /// <summary>
        /// Items starts as an empty list so code that builds a new DTO can add lines at once.
        /// DataContractSerializer does not run constructors, so a received payload that omits Items
        /// still gives null.
        /// </summary>
        public ReceiptDeliveryListDTO()
        {
            Items = new List<ReceiptDeliveryListItemDTO>();
        }

        /// <summary>
        /// This is the only key in the class that is not nullable, so an unset customer arrives as
        /// 0 rather than null.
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
        /// <summary>
        /// System.Nullable&lt;System.DateTime&gt; is the same type as DateTime? used by the other
        /// date members here.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> ReminderDate { get; set; }
        [DataMember]
        public string PurchaseOrderNumber { get; set; }
        [DataMember]
        public string AdditionalText { get; set; }
        [DataMember]
        public string ProjectNumber { get; set; }
        [DataMember]
        public int? PaymentConditionI3D { get; set; }
        [DataMember]
        public string PaymentConditionText { get; set; }
        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        [DataMember]
        public DateTime? PreparationDate { get; set; }
        [DataMember]
        public int? DeliveryConditionI3D { get; set; }
        [DataMember]
        public string DeliveryConditionText { get; set; }
        /// <summary>
        /// The delivery address text and the three keys after it are separate members, so changing
        /// one does not update the others.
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
        /// <summary>
        /// Invoice address group, built the same way as the delivery address group: text, customer
        /// key, address key, contact person key and information text.
        /// </summary>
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
        public int? ReceiptReasonI3D { get; set; }
        [DataMember]
        public string ReceiptReasonText { get; set; }
        [DataMember]
        public DateTime? VariableDateField { get; set; }
        /// <summary>
        /// The licensee address group follows the same layout as the delivery and invoice groups.
        /// </summary>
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
        public int? ContractI3D { get; set; }
        [DataMember]
        public bool UsedAlternativeDeliveryAddress { get; set; }
        /// <summary>
        /// Unlike Items, Provision is not set by the constructor and stays null until assigned.
        /// </summary>
        [DataMember]
        public List<ReceiptProvision> Provision { get; set; }
        [DataMember]
        public DateTime? EscalationDate { get; set; }
        [DataMember]
        public DateTime? SendDateOfProduct { get; set; }
        [DataMember]
        public bool CurrencyFactorIsFixed { get; set; }
        [DataMember]
        public int? CampaignI3D { get; set; }
        [DataMember]
        public string TrackingNumber { get; set; }
        [DataMember]
        public string TrackingNumberURL { get; set; }
        [DataMember]
        public int? ReceiptUserStateI3D { get; set; }
        [DataMember]
        public int? VariableComboBoxFieldI3D { get; set; }
        [DataMember]
        public bool ClosedThroughRMA { get; set; }
        [DataMember]
        public bool IsLendAdvanceRMA { get; set; }
        /// <summary>
        /// Lines of the delivery list, typed as ReceiptDeliveryListItemDTO; the constructor fills
        /// this with an empty list.
        /// </summary>
        [DataMember]
        public List<ReceiptDeliveryListItemDTO> Items { get; set; }
    }
}
