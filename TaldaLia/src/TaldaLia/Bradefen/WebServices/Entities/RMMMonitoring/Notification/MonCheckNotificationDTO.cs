/*
 * Notification context for a single monitoring check: check and device identifiers, an optional
 * helpdesk identifier, and the last check result.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification
{
	[DataContract]
	public class MonCheckNotificationDTO
	{
		[DataMember]
		public int CheckI3D { get; set; }

		[DataMember]
		public int DeviceI3D { get; set; }

		[DataMember]
		public int? HelpdeskI3D { get; set; }

		[DataMember]
		public MonCheckResult LastCheckResult { get; set; }
	}
}
