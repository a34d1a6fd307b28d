/*
 * Extends CustomerBase with mailing-list and fax-list flags, a creditor flag, a VAT code, and tax
 * identification numbers. It also holds the first bank account's name, code and number, a
 * discount, and the user ids and dates recorded for the terms-and-conditions receipt and the
 * asset. Customer builds on this class.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.CustomerArea
{
    [DataContract]
    public class CustomerOptimized : CustomerBase
    {
        /// <summary>
        /// The empty constructor still runs CustomerBase's constructor first, so State starts at 1
        /// and Addresses starts as an empty list.
        /// </summary>
        public CustomerOptimized()
        {
        }

        public virtual bool TelefaxList { get; set; }

        public virtual bool MailingList { get; set; }

        public virtual bool Creditor { get; set; }

        public virtual int VATCode { get; set; }

        public virtual string SalesTaxIdentificationNumber { get; set; }

        public virtual string TaxNumber { get; set; }

        public virtual string Bank { get; set; }

        public virtual string BankCode { get; set; }

        public virtual string BankAccountNumber { get; set; }

        public virtual decimal Discount { get; set; }

        public virtual DateTime? TermsAndConditionsReceiveDate { get; set; }

        public virtual int TermsAndConditionsReceiveUser { get; set; }

        public virtual DateTime? AssetDate { get; set; }

        public virtual int AssetUser { get; set; }

        public virtual int Type { get; set; }
    }
}
