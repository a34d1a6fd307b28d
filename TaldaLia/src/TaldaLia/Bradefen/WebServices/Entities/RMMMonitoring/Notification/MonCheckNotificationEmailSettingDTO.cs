/*
 * Email notification configuration hanging off a notification setting: sender, subject, body,
 * which result states trigger sending, and six adviser flags.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification
{
	[DataContract]
	public class MonCheckNotificationEmailSettingDTO : BaseDTO
	{
		[DataMember]
		public int NotificationSettingI3D { get; set; }

		[DataMember]
		public string MailFrom { get; set; }

		[DataMember]
		public string Subject { get; set; }

		[DataMember]
		public string Body { get; set; }

		/// <summary>
		/// The trigger flags are plain booleans, so each is stored independently and any
		/// combination is possible.
		/// </summary>
		[DataMember]
		public bool SendOnWarning { get; set; }

		[DataMember]
		public bool SendOnError { get; set; }

		[DataMember]
		public bool SendOnClosed { get; set; }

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

		/// <summary>
		/// Nullable, unlike the other trigger flags, so null is a third value distinct from false.
		/// </summary>
		[DataMember]
		public bool? SendOnSuccess { get; set; }
	}
}
