/*
 * Describes a complete report copy: the source report, the name for the copy, the target group and
 * a report-to-group ID.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine
{
	[DataContract]
	public class ReportEngineCreateCopyReportCompleteRequest
	{
		[DataMember]
		public int ReportID { get; set; }

		[DataMember]
		public string ReportName { get; set; }

		[DataMember]
		public int GroupID { get; set; }

		[DataMember]
		public int SourceReportToGroupID { get; set; }
	}
}
