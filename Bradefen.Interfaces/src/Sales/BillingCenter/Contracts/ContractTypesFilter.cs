/*
 * Wraps one boolean, false by default, in a data contract.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    [DataContract]
    public class ContractTypesFilter
    {
        [DataMember]
        public bool OnlyDeleted { get; set; }

    }
}
