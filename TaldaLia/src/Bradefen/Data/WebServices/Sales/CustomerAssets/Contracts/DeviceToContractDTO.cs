/*
 * Links one master-data list entry to a contract with an int state. All three values are plain
 * ints and are always present.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts
{
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;

    [DataContract]
    public class DeviceToContractDTO : BaseDTO
    {
        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public int MasterDataListI3D { get; set; }

        [DataMember]
        public int State { get; set; }
    }
}
