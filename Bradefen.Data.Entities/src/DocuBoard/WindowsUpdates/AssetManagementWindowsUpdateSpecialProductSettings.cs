/*
 * Per-product update overrides matched by GUIDs or a title filter. They are scoped to a customer,
 * site or device, with separate settings for all devices, servers and workstations.
 */
using Bradefen.Interfaces.DocuBoard.Device;

namespace Bradefen.Data.Entities.DocuBoard.WindowsUpdates
{
	public class AssetManagementWindowsUpdateSpecialProductSettings : BaseEntity
	{
		public AssetManagementWindowsUpdateSpecialProductSettings()
		{

		}


		#region Properties

		public virtual string TitleForSpecialProduct { get; set; }

		public virtual string Comment { get; set; }

		public virtual string UpdateGUID { get; set; }

		public virtual string KBArticleGUID { get; set; }

		public virtual string CategoryGUID { get; set; }

		public virtual string TitleFilter { get; set; }

		public virtual bool? OptionalUpdates { get; set; }

		public virtual int? CustomerI3D { get; set; }

		public virtual int? CustomerSiteI3D { get; set; }

		public virtual int? DeviceI3D { get; set; }

		/// <summary>
		/// All three settings are nullable, so each one can be left unset on its own.
		/// </summary>
		public virtual WindowsUpdateSpecialProductSettingsEnum? Settings { get; set; }

		public virtual WindowsUpdateSpecialProductSettingsEnum? ServerSettings { get; set; }

		public virtual WindowsUpdateSpecialProductSettingsEnum? WorkstationSettings { get; set; }

		#endregion
	}
}
