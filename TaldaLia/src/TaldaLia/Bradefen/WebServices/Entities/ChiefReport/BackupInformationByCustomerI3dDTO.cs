/*
 * Summarizes backups with gigabytes used, connected device count, successful backups and a decimal
 * coverage value; ChiefReportDTO exposes it as BackupInfos.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class BackupInformationByCustomerI3dDTO
	{
		[DataMember]
		public Decimal BackupCapacityUsedInGb { get; set; }

		[DataMember]
		public Int32 CountConnectedDevices { get; set; }

		[DataMember]
		public Int32 SuccessfulBackups { get; set; }

		[DataMember]
		public Decimal BackupCoverage { get; set; }
	}
}
