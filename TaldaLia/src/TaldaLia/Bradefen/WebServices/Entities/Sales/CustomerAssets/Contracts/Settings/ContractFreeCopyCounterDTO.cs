/*
 * Links ContractI3D and CounterTypeI3D to a FreeCopy count as a data contract. Price is a nullable
 * decimal, so a record can carry no price at all.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class ContractFreeCopyCounterDTO : BaseDTO
    {
        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public int CounterTypeI3D { get; set; }

        [DataMember]
        public int FreeCopy { get; set; }

        [DataMember]
        public decimal? Price { get; set; }
    }
}
