/*
 * A pending update action per device and update GUID, with its state, its reboot request and its
 * creator.
 */
using Bradefen.Interfaces.DocuBoard.Device;

namespace Bradefen.Data.Entities.DocuBoard.WindowsUpdates
{
	public class AssetManagementWindowsUpdateJob : BaseEntity
	{
		public AssetManagementWindowsUpdateJob()
		{

		}


		#region Properties

		public virtual string UpdateGUID { get; set; }

		public virtual int DeviceI3D { get; set; }

		public virtual UpdateInstallationJobStateEnum JobState { get; set; }

		public virtual string Info { get; set; }

		public virtual bool Reboot { get; set; }

		/// <summary>
		/// Nullable. It is read together with the Reboot flag.
		/// </summary>
		public virtual System.DateTime? RebootDateTime { get; set; }

		public virtual int CreatorI3D { get; set; }

		#endregion
	}
}
