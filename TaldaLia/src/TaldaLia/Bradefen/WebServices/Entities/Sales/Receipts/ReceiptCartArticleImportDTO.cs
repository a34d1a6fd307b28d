/*
 * One line of a cart article import: a manufacturer code string and an integer quantity.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptCartArticleImportDTO
    {
        [DataMember]
        public string ManufacturerCode { get; set; }

        [DataMember]
        public int Quantity { get; set; }
    }
}
