/*
 * Carries one unpaid invoice of an account through data contract serialization, deriving from
 * BaseDTO. It only holds values and computes nothing, so how GrossPriceComplete, the paid and
 * credit voucher amounts and CalculationAmount relate is set by the code that fills it.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Accounts
{
    [DataContract]
    public class AccountUnpaidInvoiceDTO : BaseDTO
    {
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }
        [DataMember]
        public int State { get; set; }
        [DataMember]
        public int AccountI3D { get; set; }
        [DataMember]
        public int Number { get; set; }
        [DataMember]
        public decimal GrossPriceComplete { get; set; }
        [DataMember]
        public bool IsUnattachedCreditVoucher { get; set; }
        [DataMember]
        public decimal CreditVoucherGrossAmount { get; set; }
        [DataMember]
        public decimal PayedGrossAmount { get; set; }
        [DataMember]
        public decimal CalculationAmount { get; set; }
        [DataMember]
        public string CurrencyString { get; set; }
        /// <summary>
        /// CurrencyFactor is a double while every amount here is decimal, so any conversion by it
        /// mixes the two numeric types.
        /// </summary>
        [DataMember]
        public double CurrencyFactor { get; set; }
        /// <summary>
        /// Nullable, so a missing origin invoice number or due period arrives as null rather than
        /// 0.
        /// </summary>
        [DataMember]
        public int? OriginInvoiceNumber { get; set; }
        [DataMember]
        public string AdditionalText { get; set; }
        [DataMember]
        public int? DueInDays { get; set; }

    }
}
