/*
 * Describes one cart line: the article by I3D and manufacturer code, its texts, a decimal
 * quantity, price and VAT rate, and optional links to a PDF, thumbnail and data sheet.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptCartItemDTO : BaseDTO
    {
        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public string ManufacturerCode { get; set; }

        [DataMember]
        public string ArticleText { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Quantity is decimal here, unlike the int Quantity of ReceiptCartArticleImportDTO, so
        /// fractional amounts can be carried.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal Price { get; set; }

        [DataMember]
        public decimal VATRate { get; set; }

        [DataMember]
        public string ITscopePdfUrl { get; set; }

        [DataMember]
        public string ITscopeThumbnailImageUrl { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }

        [DataMember]
        public string DataSheetUrl { get; set; }
    }
}
