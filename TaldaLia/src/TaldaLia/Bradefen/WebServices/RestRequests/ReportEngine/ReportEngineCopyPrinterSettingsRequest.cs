/*
 * Names the printer settings to copy by their IDs and the one employee who receives the copies.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine
{
	[DataContract]
	public class ReportEngineCopyPrinterSettingsRequest
	{
		[DataMember]
		public List<int> SettingsIDs { get; set; }

		[DataMember]
		public int TargetEmployeeID { get; set; }
	}
}
