/*
 * Carries one article row for a special-article import into a contract as a data contract, without
 * deriving from BaseDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Articles
{
    [DataContract]
    public class SpecialArticleToContractImportArticleDTO
    {
        [DataMember]
        public int ArticleI3D { get; set; }
        [DataMember]
        public string ArticleCode { get; set; }
        [DataMember]
        public string ArticleDescription { get; set; }
        [DataMember]
        public string MaterialGroupDescription { get; set; }
        [DataMember]
        public string ManufacturerCode { get; set; }
        /// <summary>
        /// Held as a double, so a value such as 0.1 is stored in binary floating point rather than
        /// exactly, as a decimal would store it.
        /// </summary>
        [DataMember]
        public double SpecialPrice { get; set; }
        [DataMember]
        public string CreditorCode { get; set; }
        [DataMember]
        public int Eol { get; set; }
    }
}
