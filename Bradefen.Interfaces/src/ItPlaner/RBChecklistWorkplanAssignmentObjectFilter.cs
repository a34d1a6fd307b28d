/*
 * Carries criteria that link checklist workplans to virtual objects: two I3D lists and a nullable
 * Deactivated flag, whose null value is distinct from false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ItPlaner
{
    [DataContract]
    public class RBChecklistWorkplanAssignmentObjectFilter
    {
        [DataMember]
        public IList<int> WorkplanI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public IList<int> VirtualObjectI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public bool? Deactivated
        {
            get;
            set;
        }
    }
}
