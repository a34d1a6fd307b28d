/*
 * Describes one customer as the dunning process needs them. It holds contact data, an address and
 * contact person, how dunning is sent, per-level day thresholds, a dunning stop with an optional
 * period, and the invoices and credit vouchers to be dunned. It is a data contract with no
 * behaviour, so it checks none of its values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Dunning
{
    [DataContract]
    public class DunningCustomerDTO : BaseDTO
    {
        [DataMember]
        public string Name {get; set;}
        [DataMember]
        public string Mail {get; set;}
        [DataMember]
        public string Phone {get; set;}
        [DataMember]
        public string WebSite {get; set;}
        [DataMember]
        public AddressContactDTO Contact {get; set;}
        [DataMember]
        public AddressDTO Address {get; set;}
        [DataMember]
        public DunningSendType SendType {get; set;}
        /// <summary>
        /// This flag travels alongside Address, and the class itself never swaps or alters the
        /// address.
        /// </summary>
        [DataMember]
        public bool UseDivergentInvoiceAddressAsDunningAddress {get; set;}
        /// <summary>
        /// The three level thresholds are plain ints, and no range or ascending order is enforced
        /// here.
        /// </summary>
        [DataMember]
        public int DunningLevel1AfterDays {get; set;}
        [DataMember]
        public int DunningLevel2AfterDays {get; set;}
        [DataMember]
        public int DunningLevel3AfterDays {get; set;}
        /// <summary>
        /// Invoices and CreditVouchers reuse the dunning DTOs, and both are null unless the sender
        /// fills them.
        /// </summary>
        [DataMember]
        public List<InvoiceDunningDTO> Invoices {get; set;}
        [DataMember]
        public List<CreditVoucherDunningDTO> CreditVouchers {get; set;}
        /// <summary>
        /// DunningStop and DunningStopActive are separate flags that this class does not keep in
        /// step.
        /// </summary>
        [DataMember]
        public bool DunningStop {get; set;}
        [DataMember]
        public bool DunningStopActive {get; set;}
        /// <summary>
        /// The stop period bounds are nullable, so an open start or end arrives as null.
        /// </summary>
        [DataMember]
        public DateTime? DunningStopBegin {get; set;}
        [DataMember]
        public DateTime? DunningStopEnd {get; set;}
        [DataMember]
        public string DunningInfo {get; set;}
    }
}
