/*
 * Records the last backup job and the last successful one, which can differ.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	[DataContract]
	public class SourceStatistics
	{
		[DataMember]
		public BackupJobDetail LastBackupJob { get; set; }

		[DataMember]
		public BackupJobDetail LastSuccessfulBackupJob { get; set; }
	}
}
