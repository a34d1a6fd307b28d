/*
 * One Windows update history entry per device and update GUID, with its outcome flags and
 * messages.
 */
using Bradefen.Interfaces.DocuBoard.Device;

namespace Bradefen.Data.Entities.DocuBoard.WindowsUpdates
{
	public class AssetManagementWindowsUpdateHistory : BaseEntity
	{
		public AssetManagementWindowsUpdateHistory()
		{

		}


		#region Properties

		public virtual string UpdateGUID { get; set; }

		public virtual string Title { get; set; }

		public virtual UpdateInstallationKindEnum UpdateInstallationKind { get; set; }

		public virtual int DeviceI3D { get; set; }

		/// <summary>
		/// Nullable, so a missing installation time stays null.
		/// </summary>
		public virtual System.DateTime? InstallationTime { get; set; }

		public virtual string Reason { get; set; }

		public virtual string ErrorMessage { get; set; }

		public virtual bool IsInstalled { get; set; }

		public virtual bool IsHidden { get; set; }

		#endregion
	}
}
