/*
 * One email recipient attached to an email notification setting through
 * NotificationEmailSettingI3D, with name and mail address fields.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification
{
	[DataContract]
	public class MonCheckNotificationEmailRecipientDTO : BaseDTO
	{
		[DataMember]
		public int NotificationEmailSettingI3D { get; set; }

		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public string MailAddress { get; set; }

		/// <summary>
		/// Nullable, so a recipient can exist without being tied to an employee record.
		/// </summary>
		[DataMember]
		public int? EmployeeI3D { get; set; }
	}
}
