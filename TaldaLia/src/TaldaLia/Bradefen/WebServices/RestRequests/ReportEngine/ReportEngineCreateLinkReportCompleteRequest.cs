/*
 * Has the fields of the copy request except the report name: the report, the target group and a
 * report-to-group ID.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine
{
	[DataContract]
	public class ReportEngineCreateLinkReportCompleteRequest
	{
		[DataMember]
		public int ReportID { get; set; }

		[DataMember]
		public int GroupID { get; set; }

		[DataMember]
		public int SourceReportToGroupID { get; set; }
	}
}
