/*
 * Data contract pairing a list of contract identifiers with an optional State; both members start
 * as null.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.CustomerAssets.Contracts
{
    [DataContract]
    public class ContractPricingMaterialGroupFilter
    {
        [DataMember]
        public List<int> ContractI3Ds { get; set; }

        [DataMember]
        public int? State { get; set; }
    }
}
