/*
 * Mobile push configuration for a notification setting: title, body, trigger flags for error,
 * warning and success, and six adviser flags.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification
{
	[DataContract]
	public class MonCheckNotificationMobilePushSettingDTO : BaseDTO
	{
		[DataMember]
		public int NotificationSettingI3D { get; set; }

		[DataMember]
		public string Title { get; set; }

		[DataMember]
		public string Body { get; set; }

		[DataMember]
		public bool SendOnError { get; set; }

		[DataMember]
		public bool SendOnWarning { get; set; }

		/// <summary>
		/// Non-nullable here, unlike SendOnSuccess in the email setting, so it is always true or
		/// false.
		/// </summary>
		[DataMember]
		public bool SendOnSuccess { get; set; }

		[DataMember]
		public bool Adviser1 { get; set; }

		[DataMember]
		public bool Adviser2 { get; set; }

		[DataMember]
		public bool Adviser3 { get; set; }

		[DataMember]
		public bool Adviser4 { get; set; }

		[DataMember]
		public bool Adviser5 { get; set; }

		[DataMember]
		public bool Adviser6 { get; set; }
	}
}
