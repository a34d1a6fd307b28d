/*
 * Named notification setting with a default marker and a notification type.
 */
using Bradefen.Interfaces.Monitoring.Notifications;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification
{
	[DataContract]
	public class MonCheckNotificationSettingDTO : BaseDTO
	{
		[DataMember]
		public string Name { get; set; }

		/// <summary>
		/// Nothing in this class stops more than one setting from having IsDefault set.
		/// </summary>
		[DataMember]
		public bool IsDefault { get; set; }

		[DataMember]
		public NotificationType NotificationType { get; set; }
	}
}
