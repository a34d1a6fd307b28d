/*
 * Assigns one mobile phone push token to one push notification setting, as a pair of identifiers.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification
{
	[DataContract]
	public class MonCheckNotificationMobilePushSettingAssignedDeviceDTO : BaseDTO
	{
		[DataMember]
		public int MobilePushSettingI3D { get; set; }

		[DataMember]
		public int MobilePhonePushTokenI3D { get; set; }
	}
}
