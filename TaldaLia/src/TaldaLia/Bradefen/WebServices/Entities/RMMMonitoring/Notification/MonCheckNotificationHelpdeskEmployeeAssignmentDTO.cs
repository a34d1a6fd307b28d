/*
 * Links one employee to one helpdesk notification setting, as a pair of identifiers.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification
{
	[DataContract]
	public class MonCheckNotificationHelpdeskEmployeeAssignmentDTO : BaseDTO
	{
		[DataMember]
		public int NotificationHelpdeskSettingI3D { get; set; }

		[DataMember]
		public int EmployeeI3D { get; set; }
	}
}
