/*
 * Carries one credit voucher line from an article's history across a data contract; it is a flat
 * property bag with no logic, and only the members marked DataMember are serialized.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.Articles
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class ArticleCreditVoucherHistoryDTO
    {
        [DataMember]
        public int CreditVoucherI3D { get; set; }

        [DataMember]
        public int CreditVoucherNumber { get; set; }

        [DataMember]
        public int CreditVoucherVersion { get; set; }

        /// <summary>
        /// Nullable, so a history row without a date travels as null rather than as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string Receiver { get; set; }

        [DataMember]
        public decimal QuantityComplete { get; set; }

        /// <summary>
        /// The eight price members are plain decimals that default to 0, so a zero can be a real
        /// zero price or a value that was never filled in.
        /// </summary>
        [DataMember]
        public decimal NetPrice { get; set; }

        [DataMember]
        public decimal NetPriceFC { get; set; }

        [DataMember]
        public decimal NetPriceTotal { get; set; }

        [DataMember]
        public decimal NetPriceTotalFC { get; set; }

        [DataMember]
        public decimal GrossPrice { get; set; }

        [DataMember]
        public decimal GrossPriceFC { get; set; }

        [DataMember]
        public decimal GrossPriceTotal { get; set; }

        [DataMember]
        public decimal GrossPriceTotalFC { get; set; }

        [DataMember]
        public string CurrencyString { get; set; }
    }
}
