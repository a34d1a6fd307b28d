/*
 * Carries criteria for checklist virtual object models as lists of model I3Ds, names, statuses and
 * object kinds. Each list is null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ItPlaner
{
    [DataContract]
    public class RBChecklistVirtualObjectModelFilter
    {
        [DataMember]
        public IList<int> ModelI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public IList<string> ModelName
        {
            get;
            set;
        }

        [DataMember]
        public IList<VirtualObjectModelStatusType> Status
        {
            get;
            set;
        }

        /// <summary>
        /// The object kinds are nullable, so the list can contain null entries alongside kind
        /// values.
        /// </summary>
        [DataMember]
        public IList<ChecklistVirtualObjectModelKind?> ObjectKinds
        {
            get;
            set;
        }
    }
}
