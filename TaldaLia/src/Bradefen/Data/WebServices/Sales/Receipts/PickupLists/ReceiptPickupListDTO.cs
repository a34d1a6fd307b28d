/*
 * Defines the data contract for a pickup list receipt: header references such as customer, staff,
 * cost center, cost object, condition, reason, licensee address, contract and campaign, plus its
 * item lines in Items. It adds these to ReceiptBaseDTO and has no logic beyond the constructor.
 * The I3D fields are integer references, and all of them are nullable except CustomerI3D.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Receipts.PickupLists
{
    [DataContract]
    public class ReceiptPickupListDTO : ReceiptBaseDTO
    {
        /// <summary>
        /// Runs the ReceiptBaseDTO constructor first and then gives Items an empty list. A new
        /// instance can take lines without a null check, and that includes
        /// ReceiptPickupListVersionDTO through its implicit constructor.
        /// </summary>
        public ReceiptPickupListDTO() : base()
        {
            this.Items = new List<ReceiptPickupListItemDTO>();
        }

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
        public int? ReceiptConditionI3D { get; set; }

        [DataMember]
        public string ReceiptConditionText { get; set; }

        [DataMember]
        public int? ReceiptReasonI3D { get; set; }

        [DataMember]
        public string ReceiptReasonText { get; set; }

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
        /// Provision gets no starting list here and stays null until assigned.
        /// </summary>
        [DataMember]
        public List<ReceiptProvision> Provision { get; set; }

        [DataMember]
        public bool CurrencyFactorIsFixed { get; set; }

        [DataMember]
        public int? CampaignI3D { get; set; }

        [DataMember]
        public List<ReceiptPickupListItemDTO> Items { get; set; }
    }
}
