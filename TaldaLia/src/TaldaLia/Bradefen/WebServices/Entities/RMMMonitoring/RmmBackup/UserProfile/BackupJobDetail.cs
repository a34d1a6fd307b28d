using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	/// <summary>
	/// A backup job as the source statistics report it (last job, last successful job).
	/// </summary>
	[DataContract]
	public class BackupJobDetail
	{
	}
}
