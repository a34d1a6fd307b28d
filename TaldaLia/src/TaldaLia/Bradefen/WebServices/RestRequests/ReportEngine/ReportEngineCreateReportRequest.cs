/*
 * Carries only the name for the report to be created.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine
{
	[DataContract]
	public class ReportEngineCreateReportRequest
	{
		[DataMember]
		public string Name { get; set; }
	}
}
