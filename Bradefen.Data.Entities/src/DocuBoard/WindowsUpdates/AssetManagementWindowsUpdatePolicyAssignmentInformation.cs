/*
 * Scopes a policy to a customer and, optionally, a site, a device category or a single device.
 * Null optional fields leave the scope wider.
 */
using Bradefen.Interfaces.ItPlaner;

namespace Bradefen.Data.Entities.DocuBoard.WindowsUpdates
{
	public class AssetManagementWindowsUpdatePolicyAssignmentInformation : BaseEntity
	{
		public AssetManagementWindowsUpdatePolicyAssignmentInformation()
		{

		}


		#region Properties

		public virtual int CustomerI3D { get; set; }

		public virtual int? CustomerSiteI3D { get; set; }

		public virtual ChecklistVirtualObjectKind? DeviceCategory { get; set; }

		public virtual int? DeviceI3D { get; set; }

		public virtual bool IsActive { get; set; }

		#endregion
	}
}
