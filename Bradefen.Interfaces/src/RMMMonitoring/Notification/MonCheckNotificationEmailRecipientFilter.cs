/*
 * Declares eight notification filter classes, each carrying an I3Ds list plus lists that point at
 * a related record, such as email settings, notification settings, helpdesk settings or mobile
 * push settings. Email recipients point at email settings, which point at notification settings;
 * helpdesk and mobile push settings follow the same chain. The customer assignment filter adds
 * customer, site, check type and two device type lists, and the settings filter narrows by a
 * default flag and a notification type. Only the helpdesk employee assignments filter lacks data
 * contract attributes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring.Notification
{
    [DataContract]
    public class MonCheckNotificationEmailRecipientFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> EmailSettingsI3Ds { get; set; }
    }

    /// <summary>
    /// Links email settings to their notification settings through NotificationSettingsI3Ds.
    /// </summary>
    [DataContract]
    public class MonCheckNotificationEmailSettingFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> NotificationSettingsI3Ds { get; set; }
    }

    /// <summary>
    /// Unlike its neighbours, narrows notifications by device, check and helpdesk id lists.
    /// </summary>
    [DataContract]
    public class MonCheckNotificationFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public List<int> CheckI3Ds { get; set; }

        [DataMember]
        public List<int> HelpdeskI3Ds { get; set; }
    }

    /// <summary>
    /// Has no DataContract or DataMember attributes, so DataContractSerializer serializes it as a
    /// plain type, writing every public read/write property.
    /// </summary>
    public class MonCheckNotificationHelpdeskEmployeeAssignmentsFilter
    {
        public List<int> I3Ds { get; set; }

        public List<int> HelpdeskSettingsI3Ds { get; set; }
    }

    /// <summary>
    /// Holds helpdesk setting ids and the notification settings they belong to.
    /// </summary>
    [DataContract]
    public class MonCheckNotificationHelpdeskSettingsFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> NotificationSettingsI3Ds { get; set; }
    }

    /// <summary>
    /// Links assigned devices to their mobile push settings through MobilePushSettingI3Ds.
    /// </summary>
    [DataContract]
    public class MonCheckNotificationMobilePushSettingAssignedDevicesFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> MobilePushSettingI3Ds { get; set; }
    }

    /// <summary>
    /// The related list here is named NotificationSettingI3Ds in the singular, unlike its siblings;
    /// the name is its wire name.
    /// </summary>
    [DataContract]
    public class MonCheckNotificationMobilePushSettingsFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> NotificationSettingI3Ds { get; set; }
    }

    /// <summary>
    /// Carries the widest set of criteria: ids, notification settings, customers, sites, check
    /// types and two separate MonCheckDeviceType lists.
    /// </summary>
    [DataContract]
    public class MonCheckNotificationSettingsCustomerAssignmentsFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> NotificationSettingsI3Ds { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int> CustomerSiteI3Ds { get; set; }

        [DataMember]
        public List<MonCheckType> CheckTypes { get; set; }

        [DataMember]
        public List<MonCheckDeviceType> DeviceTypes { get; set; }

        [DataMember]
        public List<MonCheckDeviceType> NotificationDeviceTypes { get; set; }
    }

    /// <summary>
    /// IsDefault and NotificationType are both nullable, so each can be left unset; the type comes
    /// from Monitoring.Notifications.
    /// </summary>
    [DataContract]
    public class MonCheckNotificationSettingsFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public bool? IsDefault { get; set; }

        [DataMember]
        public Monitoring.Notifications.NotificationType? NotificationType { get; set; }
    }

}
