/*
 * Counts devices for one device class; ChiefReportDTO lists these as DeviceClassCounts.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class DeviceClassCountDTO
	{
		[DataMember]
		public String DeviceClass { get; set; }

		[DataMember]
		public Int32 Count { get; set; }
	}
}
