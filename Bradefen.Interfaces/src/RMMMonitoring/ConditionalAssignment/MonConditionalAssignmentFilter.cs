/*
 * Combines id lists, a parent object type and a flag for disabled entities into one data contract
 * used to narrow conditional assignments.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment
{
    [DataContract]
    public class MonConditionalAssignmentFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> ParentObjectI3Ds { get; set; }

        /// <summary>
        /// Nullable, so the parent type can be left unset instead of defaulting to the enum's zero
        /// value.
        /// </summary>
        [DataMember]
        public MonConditionalAssignmentParentType? ParentObjectType { get; set; }

        /// <summary>
        /// int? elements let this list, and the site list below, carry null entries alongside real
        /// ids.
        /// </summary>
        [DataMember]
        public List<int?> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int?> CustomerSiteI3Ds { get; set; }

        [DataMember]
        public bool ShowDisabledEntities { get; set; }
    }
}
