/*
 * Filter for barcode conditions by I3Ds, optional default and active flags, and a percentage
 * window given by separate lower and upper bounds, either of which may be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.BarcodeManagement
{
    [DataContract]
    public class BarcodeConditionFilter
    {
        [DataMember]
        public IList<int> BarcodeConditionI3Ds { get; set; }
        [DataMember]
        public int? ConditionInPercentIsGreaterThan { get; set; }
        [DataMember]
        public int? ConditionInPercentIsLowerThan { get; set; }
        [DataMember]
        public bool? IsDefault { get; set; }
        [DataMember]
        public bool? IsActive { get; set; }
    }
}
