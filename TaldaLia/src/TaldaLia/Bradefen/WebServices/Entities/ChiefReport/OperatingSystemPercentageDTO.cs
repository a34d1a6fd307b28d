/*
 * Pairs an operating system name with a decimal percentage; ChiefReportDTO lists these as
 * OperatingSystemPercentages.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class OperatingSystemPercentageDTO
	{
		[DataMember]
		public string OperatingSystem { get; set; }

		[DataMember]
		public Decimal Percentage { get; set; }
	}
}
