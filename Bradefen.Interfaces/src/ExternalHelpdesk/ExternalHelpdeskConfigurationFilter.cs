/*
 * Carries criteria for external helpdesk configurations: a list of I3Ds, a customer I3D and an
 * optional customer site I3D.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ExternalHelpdesk
{
    [DataContract]
    public class ExternalHelpdeskConfigurationFilter
    {
        [DataMember]
        public List<int> I3Ds
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int, so it is always present and is zero when unset, while CustomerSiteI3D can
        /// be null.
        /// </summary>
        [DataMember]
        public int CustomerI3D
        {
            get;
            set;
        }

        [DataMember]
        public int? CustomerSiteI3D
        {
            get;
            set;
        }
    }
}
