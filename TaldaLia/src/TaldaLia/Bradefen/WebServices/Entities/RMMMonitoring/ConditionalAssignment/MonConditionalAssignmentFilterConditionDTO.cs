/*
 * One leaf of a conditional assignment filter tree, pairing a filter target and a filter type with
 * a value that is always held as a string, whatever is compared. CustomCategoryColumnI3D is
 * nullable, so a condition need not reference a custom category column.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.RMMMonitoring.Bundle;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment
{
    [DataContract]
    public class MonConditionalAssignmentFilterConditionDTO : BaseDTO
    {
        [DataMember]
        public CheckBundleFilterTarget FilterTarget { get; set; }

        [DataMember]
        public CheckBundleFilterType FilterType { get; set; }

        [DataMember]
        public string FilterValue { get; set; }

        [DataMember]
        public bool IsInverted { get; set; }

        [DataMember]
        public int? CustomCategoryColumnI3D { get; set; }
    }
}
