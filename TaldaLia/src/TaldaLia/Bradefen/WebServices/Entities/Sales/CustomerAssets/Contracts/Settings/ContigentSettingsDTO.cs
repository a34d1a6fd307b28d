/*
 * Holds contingent contract settings as a data contract outside the BaseDTO hierarchy. The only
 * numeric value is held as a double, beside two boolean switches and a header text string.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class ContigentSettingsDTO
    {
        [DataMember]
        public bool UseBalanceArticleAccountsProperty { get; set; }

        [DataMember]
        public bool AlternativePurchasePriceForBalanceArticle { get; set; }

        [DataMember]
        public double AlternativePurchasePriceForBalanceArticleDecimalValue { get; set; }

        [DataMember]
        public string PositionHeaderText { get; set; }
    }
}
