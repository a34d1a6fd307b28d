/*
 * Collects the criteria for a billing contract search: customer, contract and branch id lists, a
 * date range, contract kinds, an optional interval, several contract type switches, calculation
 * kinds and optional collect and advance billing flags. The constructor fills DateTo and the four
 * lists so callers can add to them at once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    [DataContract]
    public class SearchBillingContractsFilter
    {
        [DataMember] public IList<int> CustomersI3D { get; set; }
        [DataMember] public DateTime? DateTo { get; set; }
        [DataMember] public DateTime? DateFrom { get; set; }
        [DataMember] public IList<int> ContractKinds { get; set; }
        /// <summary>
        /// Nullable here, whereas SearchCounterStateFilter keeps IntervalKind as a plain int.
        /// </summary>
        [DataMember] public int? IntervalKind { get; set; }
        [DataMember] public int? IntervalDuration { get; set; }
        [DataMember] public bool IsBillingIntervalActive { get; set; }
        [DataMember] public bool IsEasyContractSelected { get; set; }
        [DataMember] public bool IsContingentContractSelected { get; set; }
        [DataMember] public bool IsClickContractSelected { get; set; }
        [DataMember] public ContractCalculationKind CalculationKind { get; set; }
        [DataMember] public ContractNeedCalcKind NeedCalcKind { get; set; }
        [DataMember] public IList<int> ContractI3Ds { get; set; }
        [DataMember] public IList<int> BranchI3Ds { get; set; }
        /// <summary>
        /// A plain int, so it is 0 unless set.
        /// </summary>
        [DataMember] public int FreeParam { get; set; }
        [DataMember] public bool IsActiveOnly { get; set; }
        [DataMember] public bool? CollectOnly { get; set; }
        [DataMember] public bool? AdvanceBilling { get; set; }

        /// <summary>
        /// DataContractSerializer skips constructors when it builds a data contract type, so a
        /// deserialized instance gets neither these lists nor DateTo unless the payload contains
        /// them.
        /// </summary>
        public SearchBillingContractsFilter()
        {
            // DateTime.Today is the local date at midnight, taken when the object is built;
            // DateFrom stays null.
            DateTo = DateTime.Today;
            ContractKinds = new List<int>();
            CustomersI3D = new List<int>();
            ContractI3Ds = new List<int>();
            BranchI3Ds = new List<int>();
        }
    }
}
