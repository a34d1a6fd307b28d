using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary>
	/// The AssetManagementDeviceMappingDetailRequest
	/// </summary>
	[DataContract]
	public class AssetManagementDeviceMappingDetailRequest
	{
		/// <summary>
		/// CustomerI3D
		/// </summary>
		[DataMember]
		public virtual int CustomerI3D { get; set; }

		/// <summary>
		/// TemplateI3D
		/// </summary>
		[DataMember]
		public virtual int TemplateI3D { get; set; }

		/// <summary>
		/// DeviceMappingDetailList
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementDeviceMappingDetailDTO> DeviceMappingDetailList { get; set; }
	}
}
