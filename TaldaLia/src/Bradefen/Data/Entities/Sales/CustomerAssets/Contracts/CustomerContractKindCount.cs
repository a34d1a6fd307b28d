/*
 * Carries the count of contracts of one contract kind for a customer, with the kind's name and its
 * color stored as an int, all serialized as data members.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class CustomerContractKindCount
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int ContractKindI3D { get; set; }

        [DataMember]
        public string ContractKindName { get; set; }

        [DataMember]
        public int ContractKindColor { get; set; }

        [DataMember]
        public int Count { get; set; }
    }
}
