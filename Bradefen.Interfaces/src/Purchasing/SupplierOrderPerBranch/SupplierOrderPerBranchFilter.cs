/*
 * Holds a date range and a repeat flag; the constructor widens the range to the full DateTime span
 * and turns repetition on.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Purchasing.SupplierOrderPerBranch
{
    [DataContract]
    public class SupplierOrderPerBranchFilter
    {
        /// <summary>
        /// DataContractSerializer creates objects without running constructors, so a deserialized
        /// instance missing a member gets EndDate DateTime.MinValue and RepeatExport false, not the
        /// defaults set here.
        /// </summary>
        public SupplierOrderPerBranchFilter()
        {
            StartDate = DateTime.MinValue;
            EndDate = DateTime.MaxValue;

            RepeatExport = true;
        }

        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }

        [DataMember]
        public bool RepeatExport { get; set; }
    }
}
