/*
 * Links one report data record to one report group by their int keys, carrying the report name and
 * an int State alongside.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.ReportEngine
{
	[DataContract]
	public class ReportToGroupSmallDTO
	{
		[DataMember]
		public int I3D { get; set; }

		[DataMember]
		public int ReportDataI3D { get; set; }

		[DataMember]
		public int ReportGroupI3D { get; set; }

		[DataMember]
		public string ReportName { get; set; }

		[DataMember]
		public int State { get; set; }
	}
}
