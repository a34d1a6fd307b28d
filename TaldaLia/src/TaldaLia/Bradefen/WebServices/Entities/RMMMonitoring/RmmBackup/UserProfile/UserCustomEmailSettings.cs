/*
 * Wraps a list of email report configurations for a user.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	[DataContract]
	public class UserCustomEmailSettings
	{
		[DataMember]
		public List<EmailReportConfig> Reports { get; set; }
	}
}
