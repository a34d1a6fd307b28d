/*
 * Carries criteria for checklist workplans: workplan, checklist, template, template parent and
 * customer identifiers, a template parent type, an IsTemplate flag and a LoadChildren switch.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ItPlaner
{
    [DataContract]
    public class RBChecklistWorkplanFilter
    {
        [DataMember]
        public List<int> WorkplanIds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> ChecklistIds
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so the flag has three states, and null is distinct from false.
        /// </summary>
        [DataMember]
        public bool? IsTemplate
        {
            get;
            set;
        }

        [DataMember]
        public List<int> TemplateIds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> TemplateParentI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> CustomerI3D
        {
            get;
            set;
        }

        [DataMember]
        public ChecklistWorkplanParentType? TemplateParentType
        {
            get;
            set;
        }

        /// <summary>
        /// A plain bool, so loading children is off unless a caller sets it.
        /// </summary>
        [DataMember]
        public bool LoadChildren
        {
            get;
            set;
        }
    }
}
