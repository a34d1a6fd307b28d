/*
 * Describes a material-group pricing rule for a contract type. It uses the same ChangeType,
 * ChangingWay and Modifier members as ContractTypePricingArticleDTO, but targets MaterialGroupI3D
 * and SubMaterialGroupI3D, and all of its members are nullable.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class ContractTypePricingMaterialGroupDTO : BaseDTO
    {

        [DataMember]
        public int? ContractTypeI3D { get; set; }

        [DataMember]
        public int? MaterialGroupI3D { get; set; }

        [DataMember]
        public int? SubMaterialGroupI3D { get; set; }

        [DataMember]
        public int? ChangeType { get; set; }

        [DataMember]
        public int? ChangingWay { get; set; }

        [DataMember]
        public double? Modifier { get; set; }
    }
}
