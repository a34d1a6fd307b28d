/*
 * Describes a contract kind with name, description, an int state and a colour held as an int.
 * ContractDTO nests it as its ContractKind.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts
{
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;

    [DataContract]
    public class ContractKindPreviewDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int State { get; set; }

        [DataMember]
        public int Color { get; set; }
    }
}
