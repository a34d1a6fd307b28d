/*
 * Scopes a notification setting to an optional customer and site, plus a check type and device
 * type.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification
{
	[DataContract]
	public class MonCheckNotificationSettingCustomerAssignmentDTO : BaseDTO
	{
		[DataMember]
		public int NotificationSettingI3D { get; set; }

		/// <summary>
		/// Both customer and site identifiers are nullable, so either can be left unset.
		/// </summary>
		[DataMember]
		public int? CustomerI3D { get; set; }

		[DataMember]
		public int? CustomerSiteI3D { get; set; }

		[DataMember]
		public MonCheckType CheckType { get; set; }

		[DataMember]
		public MonCheckDeviceType DeviceType { get; set; }
	}
}
