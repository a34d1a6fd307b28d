/*
 * Helpdesk ticket configuration for a notification setting: texts, type, categories, priority,
 * open and closed states, creation triggers, auto-close, adviser flags and an optional article.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification
{
	[DataContract]
	public class MonCheckNotificationHelpdeskSettingDTO : BaseDTO
	{
		[DataMember]
		public int NotificationSettingI3D { get; set; }

		[DataMember]
		public string ShortDescription { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public int Type { get; set; }

		/// <summary>
		/// Only Category1 is a required int; Category2 and Category3 are nullable and may be
		/// absent.
		/// </summary>
		[DataMember]
		public int Category1 { get; set; }

		[DataMember]
		public int? Category2 { get; set; }

		[DataMember]
		public int? Category3 { get; set; }

		[DataMember]
		public int Priority { get; set; }

		[DataMember]
		public int OpenState { get; set; }

		/// <summary>
		/// OpenState is always present, while ClosedState is nullable and can be unset even if
		/// AutomaticallyClose is true.
		/// </summary>
		[DataMember]
		public int? ClosedState { get; set; }

		[DataMember]
		public bool CreateOnWarning { get; set; }

		[DataMember]
		public bool CreateOnError { get; set; }

		[DataMember]
		public bool AutomaticallyClose { get; set; }

		/// <summary>
		/// Six independent adviser flags, mirroring those in the email and push settings.
		/// </summary>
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

		[DataMember]
		public int? ArticleI3D { get; set; }
	}
}
