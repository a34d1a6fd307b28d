/*
 * Marks the two notification kinds for data contract serialization, which writes enum values by
 * member name.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.Notifications
{
    [DataContract]
    public enum NotificationType
    {
        /// <summary>
        /// Only members marked EnumMember take part in data contract serialization.
        /// </summary>
        [EnumMember]
        MonCheckNotification = 0,
        [EnumMember]
        ActivityFeed = 1,
    }
}
