/*
 * Gathers optional customer, contract, master data list, state and import criteria plus barcode
 * and interval settings for a counter state search.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    [DataContract]
    public class SearchCounterStateFilter
    {
        [DataMember] public int? CustomerI3D { get; set; }
        [DataMember] public string CustomerName { get; set; }
        [DataMember] public int? ContractNumber { get; set; }
        [DataMember] public int? MasterDataListI3D { get; set; }
        /// <summary>
        /// The one non-nullable int here, so an unset interval kind reads as 0, not null.
        /// </summary>
        [DataMember] public int IntervalKind { get; set; }
        [DataMember] public int? IntervalDuration { get; set; }
        [DataMember] public bool IsCounterIntervalActive { get; set; }
        /// <summary>
        /// CustomerName and Barcode are strings and stay null when unset.
        /// </summary>
        [DataMember] public string Barcode { get; set; }
        [DataMember] public int? State { get; set; }
        [DataMember] public int? ImportID { get; set; }
    }
}
