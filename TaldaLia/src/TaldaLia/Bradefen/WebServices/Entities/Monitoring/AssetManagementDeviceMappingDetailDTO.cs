using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary>
	/// The AssetManagementDeviceMappingDetailDTO
	/// </summary>
	[DataContract]
	public class AssetManagementDeviceMappingDetailDTO : BaseDTO
	{
		/// <summary>
		/// DeviceName
		/// </summary>
		[DataMember]
		public virtual string DeviceName { get; set; }

		/// <summary>
		/// DeviceClass
		/// </summary>
		[DataMember]
		public string DeviceClass { get; set; }

		/// <summary>
		/// IsSystemCralwerInstalled
		/// </summary>
		[DataMember]
		public virtual bool? IsSystemCralwerInstalled { get; set; }

		/// <summary>
		/// CustomerI3D
		/// </summary>
		[DataMember]
		public virtual int? CustomerI3D { get; set; }

		/// <summary>
		/// TemplateI3D
		/// </summary>
		[DataMember]
		public virtual int? TemplateI3D { get; set; }

		/// <summary>
		/// IsMapping
		/// </summary>
		[DataMember]
		public virtual bool IsMapping { get; set; }
	}
}
