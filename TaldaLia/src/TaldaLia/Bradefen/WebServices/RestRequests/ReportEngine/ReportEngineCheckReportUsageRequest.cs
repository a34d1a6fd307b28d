/*
 * Identifies by ID the single report whose usage is to be checked.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine
{
	[DataContract]
	public class ReportEngineCheckReportUsageRequest
	{
		[DataMember]
		public int ReportID { get; set; }
	}
}
