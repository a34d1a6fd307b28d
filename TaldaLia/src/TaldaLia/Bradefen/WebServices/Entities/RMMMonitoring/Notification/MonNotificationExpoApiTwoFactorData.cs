/*
 * Four string values for a two-factor prompt; the lowercase property names are emitted unchanged.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification
{
	[DataContract]
	public class MonNotificationExpoApiTwoFactorData
	{
		[DataMember]
		public string mfaKey { get; set; }

		[DataMember]
		public string username { get; set; }

		[DataMember]
		public string application { get; set; }

		[DataMember]
		public string device { get; set; }
	}
}
