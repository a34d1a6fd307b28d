/*
 * Carries one contract article setting, the DescriptionVariableText string, as a data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class ContractArticleSettingsDTO
    {
        [DataMember]
        public string DescriptionVariableText { get; set; }
    }
}
