/*
 * Carries criteria for checklist worksteps by workplan, workstep and resource identifiers,
 * together with a nullable Finished flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ItPlaner
{
    [DataContract]
    public class RBChecklistWorkstepFilter
    {
        /// <summary>
        /// Unlike the other lists, this one holds nullable ints and is typed as IList.
        /// </summary>
        [DataMember]
        public IList<int?> WorkplanI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> ChecklistWorkstepIds
        {
            get;
            set;
        }

        [DataMember]
        public bool? Finished
        {
            get;
            set;
        }

        [DataMember]
        public List<int> RessourceIds
        {
            get;
            set;
        }
    }
}
