/*
 * Carries one credit voucher's dunning data across the web service as a data contract. It holds
 * the voucher number, date and state, the customer and their address and contact, the branch and
 * payment condition, up to four adviser references, gross totals in two forms with currency data,
 * and the linked invoices. The class has no behaviour, so the producer must fill every value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Dunning
{
    [DataContract]
    public class CreditVoucherDunningDTO : BaseDTO
    {
        [DataMember]
        public int Number {get; set;}
        [DataMember]
        public int CustomerI3D {get; set;}
        [DataMember]
        public string CustomerName {get; set;}
        [DataMember]
        public AddressDTO Address {get; set;}
        [DataMember]
        public AddressContactDTO ContactPerson {get; set;}
        [DataMember]
        public int BranchI3D {get; set;}
        [DataMember]
        public int PaymentConditionI3D {get; set;}
        /// <summary>
        /// EditorI3D and the four adviser slots are nullable, so readers must check HasValue before
        /// using them, whereas the other I3D members read as 0 when unset.
        /// </summary>
        [DataMember]
        public int? EditorI3D {get; set;}
        [DataMember]
        public int? Adviser1I3D {get; set;}
        [DataMember]
        public int? Adviser2I3D {get; set;}
        [DataMember]
        public int? Adviser3I3D {get; set;}
        [DataMember]
        public int? Adviser4I3D {get; set;}
        [DataMember]
        public DateTime Date {get; set;}
        [DataMember]
        public ReceiptState ReceiptState {get; set;}
        [DataMember]
        public decimal GrossPriceComplete {get; set;}
        /// <summary>
        /// GrossPriceFCComplete, CurrencyString and CurrencyFactor sit beside GrossPriceComplete,
        /// but no code here derives one from another, so each must be set by the producer.
        /// </summary>
        [DataMember]
        public decimal GrossPriceFCComplete {get; set;}
        [DataMember]
        public string CurrencyString {get; set;}
        [DataMember]
        public decimal CurrencyFactor {get; set;}
        [DataMember]
        public string AdditionalText {get; set;}
        /// <summary>
        /// InvoiceI3Ds and InvoiceNumbers have no initializer and stay null unless set, and nothing
        /// here keeps the two lists the same length or order.
        /// </summary>
        [DataMember]
        public List<int> InvoiceI3Ds {get; set;}
        [DataMember]
        public List<int> InvoiceNumbers {get; set;}
    }
}
