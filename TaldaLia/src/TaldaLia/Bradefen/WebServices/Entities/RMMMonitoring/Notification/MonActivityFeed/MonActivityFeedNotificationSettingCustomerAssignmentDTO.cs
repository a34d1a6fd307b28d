/*
 * Ties a notification setting to one activity kind. The customer and customer site are both
 * nullable, so an assignment can leave out either of them.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonActivityFeed
{
    [DataContract]
    public class MonActivityFeedNotificationSettingCustomerAssignmentDTO : BaseDTO
    {
        [DataMember]
        public int NotificationSettingI3D { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public MonActivityKind ActivityKind { get; set; }
    }
}
