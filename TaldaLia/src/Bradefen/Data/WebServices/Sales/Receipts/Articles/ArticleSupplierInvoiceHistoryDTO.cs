/*
 * Describes one supplier invoice line for an article and is serialized through its DataMember
 * attributes, with no behaviour of its own.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.Articles
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class ArticleSupplierInvoiceHistoryDTO
    {
        [DataMember]
        public int SupplierInvoiceI3D { get; set; }

        [DataMember]
        public int SupplierInvoiceNumber { get; set; }

        /// <summary>
        /// Not nullable, unlike InvoiceDate below, so an unset value serializes as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string DistributorArticleCode { get; set; }

        [DataMember]
        public string Receiver { get; set; }

        /// <summary>
        /// A string, while SupplierInvoiceNumber above is an int, so the two numbers are carried
        /// separately and in different forms.
        /// </summary>
        [DataMember]
        public string InvoiceNumber { get; set; }

        [DataMember]
        public DateTime? InvoiceDate { get; set; }

        [DataMember]
        public decimal QuantityComplete { get; set; }

        [DataMember]
        public decimal PriceFC { get; set; }

        [DataMember]
        public decimal FrightFC { get; set; }

        [DataMember]
        public string ManufacturerCode { get; set; }

        /// <summary>
        /// Null when no special agreement is given; the number and text strings that follow are
        /// neither cleared nor checked against it.
        /// </summary>
        [DataMember]
        public int? SpecialAgreementI3D { get; set; }

        [DataMember]
        public string SpecialAgreementNumber { get; set; }

        [DataMember]
        public string SpecialAgreementText { get; set; }

        [DataMember]
        public string CurrencyString { get; set; }
    }
}
