/*
 * Serializable report settings row: report, group and printer names plus the settings user, on top
 * of the BaseDTO members.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.ReportEngine
{
	[DataContract]
	public class ReportSettingsListDTO : BaseDTO
	{
		[DataMember]
		public string ReportName { get; set; }

		[DataMember]
		public string GroupName { get; set; }

		[DataMember]
		public string PrinterName { get; set; }

		[DataMember]
		public string SettingsUser { get; set; }
	}
}
