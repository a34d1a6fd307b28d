/*
 * Groups check details for a notification in one data contract: customer, device and check
 * identity, descriptions, last execution date and status, plus the email template id, subject and
 * body. It does not derive from BaseDTO.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementCheckResultNotificationDetailDTO
	{
		[DataMember]
		public int CustomerI3D { get; set; }
		[DataMember]
		public int DeviceI3D { get; set; }
		[DataMember]
		public int CheckTypeTypeI3D { get; set; }
		[DataMember]
		public string CheckName { get; set; }
		[DataMember]
		public string ShortDescription { get; set; }
		[DataMember]
		public string MessageDescription { get; set; }
		/// <summary>
		/// LastExecutionDate is nullable and serializes as null when not set.
		/// </summary>
		[DataMember]
		public DateTime? LastExecutionDate { get; set; }
		[DataMember]
		public string LastExecutionStatus { get; set; }
		[DataMember]
		public int MonitoringEmailTemplate { get; set; }
		[DataMember]
		public string EmailTemplateBody { get; set; }
		[DataMember]
		public string EmailTemplateSubject { get; set; }
	}
}
