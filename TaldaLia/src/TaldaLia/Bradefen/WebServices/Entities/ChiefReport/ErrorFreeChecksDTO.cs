/*
 * Holds decimal percentages for hard drive, script and service checks plus a result percentage;
 * ChiefReportDTO exposes it as ErrorFreeChecks.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class ErrorFreeChecksDTO
	{
		[DataMember]
		public decimal HardDrivePercentage { get; set; }

		[DataMember]
		public decimal ScriptPercentage { get; set; }

		[DataMember]
		public decimal ServicePercentage { get; set; }

		[DataMember]
		public decimal ResultPercentage { get; set; }

	}
}
