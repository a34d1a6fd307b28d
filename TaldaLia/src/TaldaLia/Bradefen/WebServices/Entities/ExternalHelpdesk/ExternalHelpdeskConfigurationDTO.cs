/*
 * Carries the external helpdesk settings for one customer, optionally narrowed to a customer site,
 * as three on/off switches for ticket release, helpdesk creation and closing helpdesks.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ExternalHelpdesk
{
    [DataContract]
    public class ExternalHelpdeskConfigurationDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public bool TicketReleaseSystemEnabled { get; set; }

        [DataMember]
        public bool AllowHelpdeskCreation { get; set; }

        [DataMember]
        public bool AllowCloseHelpdesks { get; set; }
    }
}
