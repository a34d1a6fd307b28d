/*
 * Query criteria for notification setting customer assignments, with one list per field of
 * MonActivityFeedNotificationSettingCustomerAssignmentDTO plus I3Ds for the entries themselves.
 * The lists have no initializer and stay null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonActivityFeed
{
    [DataContract]
    public class MonActivityFeedNotificationSettingCustomerAssignmentFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> NotificationSettingI3Ds { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int> CustomerSiteI3Ds { get; set; }

        [DataMember]
        public List<MonActivityKind> ActivityKinds { get; set; }
    }
}
