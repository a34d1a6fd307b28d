/*
 * Holds one pricing type entry as a data contract with a nullable ItemIndex and Status and a Text
 * string. Its shape is the same as ContractPricingWayDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class ContractPricingTypeDTO : BaseDTO
    {
        [DataMember]
        public int? ItemIndex { get; set; }

        [DataMember]
        public int? Status { get; set; }

        [DataMember]
        public string Text { get; set; }
    }
}
