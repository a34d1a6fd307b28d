/*
 * Holds general contract settings as a data contract outside the BaseDTO hierarchy. Every member
 * is a boolean except the two text strings and NewContractVersionUpdateDate, which is an int
 * rather than a date.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class GeneralContractSettingsDTO
    {
        [DataMember]
        public bool ContractCalculation { get; set; }

        [DataMember]
        public string ContractBillingFreeText { get; set; }

        [DataMember]
        public bool ContractBillingFreeTextValid { get; set; }

        [DataMember]
        public int NewContractVersionUpdateDate { get; set; }

        [DataMember]
        public string SpecialPriceText { get; set; }

        [DataMember]
        public bool CheckIfContractPayingConditionsAreTakenFromStandard { get; set; }

        [DataMember]
        public bool ContractEditorAutomaticWithoutAsking { get; set; }
    }
}
