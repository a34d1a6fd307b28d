/*
 * Summarizes antivirus coverage with total and protected device counts, whole-number percentages,
 * short names of vulnerable devices and a resolved-or-quarantined threat count.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class AntivirusInformationDTO
	{
		[DataMember]
		public Int32 TotalDevices { get; set; }

		[DataMember]
		public Int32 ProtectedDevices { get; set; }

		[DataMember]
		public Int32 ProtectedDevicesInPercentage { get; set; }

		[DataMember]
		public Int32 NotProtectedDevicesInPercentage { get; set; }

		/// <summary>
		/// No constructor creates this list, so it stays null until a caller assigns one.
		/// </summary>
		[DataMember]
		public List<String> VulnerableDevicesShortName { get; set; }

		[DataMember]
		public Int32 NumberOfResolvedOrQuarantinedThreats { get; set; }
	}
}
