/*
 * Describes a conditional assignment rule attached to a parent object, which is identified by
 * ParentObjectI3D together with ParentObjectType. The rule can optionally be narrowed to a
 * customer or a customer site. Its filter logic lives in Groups, the top level of a tree of
 * MonConditionalAssignmentFilterGroupDTO nodes, and IsDisabled lets the rule be kept while
 * switched off.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment
{
    [DataContract]
    public class MonConditionalAssignmentDTO : BaseDTO
    {
        [DataMember]
        public int ParentObjectI3D { get; set; }

        [DataMember]
        public MonConditionalAssignmentParentType ParentObjectType { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public bool IsDisabled { get; set; }

        [DataMember]
        public List<MonConditionalAssignmentFilterGroupDTO> Groups { get; set; }
    }
}
