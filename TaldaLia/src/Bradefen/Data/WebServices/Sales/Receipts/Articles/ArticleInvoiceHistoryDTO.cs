/*
 * Holds one invoice line from an article's history for transfer over a data contract, with the
 * same member shape as the credit voucher history class but invoice identifiers in place of credit
 * voucher ones.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.Articles
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class ArticleInvoiceHistoryDTO
    {
        [DataMember]
        public int InvoiceI3D { get; set; }

        [DataMember]
        public int InvoiceNumber { get; set; }

        [DataMember]
        public int InvoiceVersion { get; set; }

        /// <summary>
        /// Stays null when no date is known, unlike the decimal amounts below, which fall back to
        /// 0.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string Receiver { get; set; }

        [DataMember]
        public decimal QuantityComplete { get; set; }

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

        /// <summary>
        /// Free text sent beside the amounts; nothing in this class ties it to the price members or
        /// checks its content.
        /// </summary>
        [DataMember]
        public string CurrencyString { get; set; }
    }
}
