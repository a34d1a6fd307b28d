/*
 * Describes an article-level pricing rule for a contract type as a data contract. ContractTypeI3D,
 * ChangeType, ChangingWay and the three double values are nullable. ArticleI3D is a plain int, so
 * it is always sent, as zero when unset.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class ContractTypePricingArticleDTO : BaseDTO
    {
        [DataMember]
        public int? ContractTypeI3D { get; set; }

        [DataMember]
        public int? ChangeType { get; set; }

        [DataMember]
        public int? ChangingWay { get; set; }

        [DataMember]
        public double? SalesPriceCalculation { get; set; }

        [DataMember]
        public double? Modifier { get; set; }

        [DataMember]
        public double? PurchasePrice { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }
    }
}
