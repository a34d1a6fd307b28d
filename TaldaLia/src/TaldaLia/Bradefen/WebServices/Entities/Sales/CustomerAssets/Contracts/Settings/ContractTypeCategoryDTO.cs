/*
 * Holds a contract type category as a data contract, with a nullable State and a Name.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class ContractTypeCategoryDTO : BaseDTO
    {
        [DataMember]
        public int? State { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
