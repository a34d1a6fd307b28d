/*
 * Local copy destination that inherits the span target list and slot flag, adding a path and
 * Windows SMB credentials.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.UserProfile
{
	[DataContract]
	public class LocalDestinationLocation : SpannedDestinationLocation
	{
		[DataMember]
		public string LocalcopyPath { get; set; }

		#region Windows

		[DataMember]
		public string LocalcopyWinSMBUsername { get; set; }

		[DataMember]
		public string LocalcopyWinSMBPassword { get; set; }

		/// <summary>
		/// Stored as an int alongside the password; its values are not defined in this class.
		/// </summary>
		[DataMember]
		public int LocalcopyWinSMBPasswordFormat { get; set; }

		#endregion
	}
}
