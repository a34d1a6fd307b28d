/*
 * Sends a whole report version data entity together with a group GUID, given as a string, for
 * deactivating a portal report.
 */
using System.Runtime.Serialization;
using Bradefen.Data.Entities.ReportEngine;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine
{
	[DataContract]
	public class ReportEngineDeactivatePortalReportRequest
	{
		[DataMember]
		public ReportVersionDataEntity ReportVersionDataEntity { get; set; }

		[DataMember]
		public string GroupGuid { get; set; }
	}
}
