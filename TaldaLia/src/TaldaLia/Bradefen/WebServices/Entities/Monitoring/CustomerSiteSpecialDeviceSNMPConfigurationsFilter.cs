using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    /// <summary>
    /// List members are optional narrowing criteria. Null means the criterion is not sent.
    /// </summary>
    [DataContract]
    public class CustomerSiteSpecialDeviceSNMPConfigurationsFilter
    {
        /// <summary>
        /// I3D of CustomerSiteSpecialDeviceSNMPConfigurations
        /// </summary>
        [DataMember]
        public List<int> I3Ds { get; set; }

        /// <summary>
        /// I3D of Customer
        /// </summary>
        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        /// <summary>
        /// I3D of CustomerSite
        /// </summary>
        [DataMember]
        public List<int> CustomerSiteI3Ds { get; set; }

        /// <summary>
        /// CommunityString
        /// </summary>
        [DataMember]
        public List<string> CommunityStrings { get; set; }

        /// <summary>
        /// IsChecked
        /// </summary>
        [DataMember]
        public bool? IsChecked { get; set; }
    }
}
