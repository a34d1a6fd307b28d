/*
 * Holds detected and installed patch counts, a unique device count and a decimal installation
 * ratio percentage; ChiefReportDTO exposes it as PatchManagementInformation.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class PatchManagementInfosDTO
	{
		[DataMember]
		public int DetectedPatches { get; set; }

		[DataMember]
		public int InstalledPatches { get; set; }

		[DataMember]
		public int UniqueDevicesCount { get; set; }

		[DataMember]
		public Decimal InstallationRatioPercentage { get; set; }
	}
}
