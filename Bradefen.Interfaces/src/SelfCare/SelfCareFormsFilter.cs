/*
 * Data contract for selecting self-care forms by form ids, helpdesk ids, helpdesk version and web
 * request id. Nullable flags for templates and for including inactive forms can be left unset.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SelfCare
{
    [DataContract]
    public class SelfCareFormsFilter
    {
        [DataMember]
        public bool? IsTemplate { get; set; }

        [DataMember]
        public bool? IncludeInactive { get; set; }

        [DataMember]
        public List<int> SelfCareFormsI3Ds { get; set; }

        [DataMember]
        public List<int> HelpdeskI3Ds { get; set; }
        /// <summary>
        /// Nullable, unlike the required helpdesk id in SelfCareFormsHelpdeskFilter.
        /// </summary>
        [DataMember]
        public int? HelpdeskVersionNumber { get; set; }
        [DataMember]
        public int? WebRequestI3D { get; set; }
    }
}
