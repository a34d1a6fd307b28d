/*
 * Carries only the customer and device keys plus the helpdesk switch and its optional time window,
 * with the same names and types those members have in the crawler configuration overview.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementCrawlerConfigurationUpdateOverviewDTO : BaseDTO
    {
        #region Properties
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public bool IsCreateHelpdesk { get; set; }

        [DataMember]
        public System.DateTime? HelpdeskStartTime { get; set; }

        [DataMember]
        public System.DateTime? HelpdeskEndTime { get; set; }

        #endregion
    }
}
