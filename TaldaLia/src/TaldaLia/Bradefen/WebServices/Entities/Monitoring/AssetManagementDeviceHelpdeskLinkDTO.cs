using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary> 
	/// AssetManagementDeviceHelpdeskLinkDTO
	/// </summary> 
	[DataContract]
	public class AssetManagementDeviceHelpdeskLinkDTO
	{
		/// <summary>
		/// Property CustomerI3D
		/// </summary>
		[DataMember]
		public int? CustomerI3D { get; set; }

		/// <summary>
		/// Property SiteI3D
		/// </summary>
		[DataMember]
		public int? SiteI3D { get; set; }

		/// <summary>
		/// Property HelpdeskI3D
		/// </summary>
		[DataMember]
		public int HelpdeskI3D { get; set; }

		/// <summary>
		/// Property DeviceI3D
		/// </summary>
		[DataMember]
		public int DeviceI3D { get; set; }

		/// <summary>
		/// Property CustomerName
		/// </summary>
		[DataMember]
		public string CustomerName { get; set; }

		/// <summary>
		/// Property SiteName
		/// </summary>
		[DataMember]
		public string SiteName { get; set; }

		/// <summary>
		/// Property ShortName
		/// </summary>
		[DataMember]
		public string ShortName { get; set; }

		/// <summary>
		/// Property DeviceClass
		/// </summary>
		[DataMember]
		public string DeviceClass { get; set; }

		/// <summary>
		/// Property Description
		/// </summary>
		[DataMember]
		public string Description { get; set; }
	}
}
