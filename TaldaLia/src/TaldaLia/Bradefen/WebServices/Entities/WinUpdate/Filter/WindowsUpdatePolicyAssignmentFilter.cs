/*
 * Criteria for policy assignments: a flag for global assignments, plus customer, site and device
 * ID lists and an optional device category.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.ItPlaner;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter
{
    /// <summary>
    /// Used to filter policy assignments
    /// </summary>
    [DataContract]
    public class WindowsUpdatePolicyAssignmentFilter
    {
        /// <summary>
        /// A plain bool, so it deserializes as false when omitted.
        /// </summary>
        [DataMember]
        public bool LoadGlobal { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int> CustomerSiteI3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public ChecklistVirtualObjectKind? DeviceCategory { get; set; }
    }
}
