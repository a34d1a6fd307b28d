/*
 * One position of a special-article import, given by article code and texts. Quantity, prices,
 * duration and row index are all nullable, so a missing value stays distinct from zero.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.BillingCenter.Contracts
{
    [DataContract]
    public class SpecialArticleToContractPosImport
    {
        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public string ArticleDescription { get; set; }

        [DataMember]
        public string MaterialGroupDescription { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? Price { get; set; }

        [DataMember]
        public decimal? PurchasePrice { get; set; }

        [DataMember]
        public decimal? Duration { get; set; }

        [DataMember]
        public int? RowIndex { get; set; }


    }
}
