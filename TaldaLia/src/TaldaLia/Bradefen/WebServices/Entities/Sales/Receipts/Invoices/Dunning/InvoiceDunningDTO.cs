/*
 * Describes one invoice for dunning: identity, dates and state, customer, address and contact
 * person, editor and up to four advisers, the date and employee for each of three dunning levels,
 * stop settings, current level and next due date, and gross amounts in two currencies with the
 * currency string and factor. It also lists the linked credit vouchers as two separate lists of
 * keys and numbers. All members are plain properties, so any agreement between them is kept by the
 * code that fills them.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Dunning
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using global::Bradefen.Data.WebServices.Sales.Customers;
    using global::Bradefen.Interfaces.Sales.Receipts;
    using global::Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;

    [DataContract]
    public class InvoiceDunningDTO : BaseDTO
    {
        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// Nullable, unlike Date, so an invoice may travel without a due date.
        /// </summary>
        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public ReceiptState State { get; set; }

        [DataMember]
        public int BranchI3D { get; set; }

        [DataMember]
        public int PaymentConditionI3D { get; set; }

        [DataMember]
        public string ReceiptUserState { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public AddressDTO Address { get; set; }

        [DataMember]
        public AddressContactDTO ContactPerson { get; set; }

        [DataMember]
        public int? EditorI3D { get; set; }

        [DataMember]
        public int? Adviser1I3D { get; set; }

        [DataMember]
        public int? Adviser2I3D { get; set; }

        [DataMember]
        public int? Adviser3I3D { get; set; }

        [DataMember]
        public int? Adviser4I3D { get; set; }

        [DataMember]
        public DateTime? DunningLevel1Date { get; set; }

        [DataMember]
        public int? DunningLevel1Employee { get; set; }

        [DataMember]
        public DateTime? DunningLevel2Date { get; set; }

        [DataMember]
        public int? DunningLevel2Employee { get; set; }

        [DataMember]
        public DateTime? DunningLevel3Date { get; set; }

        [DataMember]
        public int? DunningLevel3Employee { get; set; }

        [DataMember]
        public bool DunningStop { get; set; }

        [DataMember]
        public bool DunningStopActive { get; set; }

        [DataMember]
        public DateTime? DunningStopBegin { get; set; }

        [DataMember]
        public DateTime? DunningStopEnd { get; set; }

        /// <summary>
        /// Null when no dunning level is set, which is distinct from any enum value.
        /// </summary>
        [DataMember]
        public DunningLevel? DunningLevel { get; set; }

        [DataMember]
        public string DunningInfo { get; set; }

        [DataMember]
        public DateTime? NextDueDate { get; set; }

        /// <summary>
        /// A plain int that defaults to zero, so unlike NextDueDate it cannot signal a missing
        /// value.
        /// </summary>
        [DataMember]
        public int NextDueDateInDays { get; set; }

        [DataMember]
        public decimal GrossPriceComplete { get; set; }

        [DataMember]
        public decimal CreditVoucherGrossAmount { get; set; }

        [DataMember]
        public decimal PayedGrossAmount { get; set; }

        /// <summary>
        /// The three FC members pair with the three amounts above; nothing in this class converts
        /// between them or applies CurrencyFactor.
        /// </summary>
        [DataMember]
        public decimal GrossPriceFCComplete { get; set; }

        [DataMember]
        public decimal CreditVoucherFCGrossAmount { get; set; }

        [DataMember]
        public decimal PayedFCGrossAmount { get; set; }

        [DataMember]
        public string CurrencyString { get; set; }

        [DataMember]
        public decimal CurrencyFactor { get; set; }

        [DataMember]
        public string AdditionalText { get; set; }

        /// <summary>
        /// Holds credit voucher keys while CreditVoucherNumbers holds numbers; nothing here keeps
        /// the two lists the same length or order.
        /// </summary>
        [DataMember]
        public List<int> CreditVoucherI3Ds { get; set; }

        [DataMember]
        public List<int> CreditVoucherNumbers { get; set; }
    }
}
