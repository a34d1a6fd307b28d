/*
 * Describes one VAT rate: the rate, text, country, tax codes and default flag, plus revenue and
 * expense account numbers for domestic, EU, overseas and disabled-VAT cases.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing
{
    [DataContract]
    public class ValueAddedTaxDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        [DataMember]
        public int State { get; set; }
        [DataMember]
        public decimal TaxRate { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public int CountryI3D { get; set; }
        /// <summary>
        /// Account numbers are non-nullable ints, so an account that is not set arrives as 0.
        /// </summary>
        [DataMember]
        public int RevenueAccount { get; set; }
        [DataMember]
        public int RevenueAccountEU { get; set; }
        [DataMember]
        public int RevenueAccountOverseas { get; set; }
        [DataMember]
        public int DisabledVatRevenueAccount { get; set; }
        [DataMember]
        public bool Default { get; set; }
        [DataMember]
        public string TaxCode { get; set; }
        [DataMember]
        public int ExpenseAccount { get; set; }
        [DataMember]
        public int ExpenseAccountEU { get; set; }
        [DataMember]
        public int ExpenseAccountOverseas { get; set; }
        [DataMember]
        public int DisabledVatExpenseAccount { get; set; }
        /// <summary>
        /// ExpirationDate and NextTaxRateI3D are both nullable, so a rate may carry an end date and
        /// a key to another rate, or neither.
        /// </summary>
        [DataMember]
        public DateTime? ExpirationDate { get; set; }
        [DataMember]
        public int? NextTaxRateI3D { get; set; }
        [DataMember]
        public string PurchaseTaxCode { get; set; }
        [DataMember]
        public bool UseForDeaktivatedVat { get; set; }
        [DataMember]
        public DateTime? TaxRateValidFrom { get; set; }
    }
}
