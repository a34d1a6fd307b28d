using Bradefen.Interfaces.DocuBoard.Device;

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    /// <summary> 
    /// AssetManagementDeviceShortDTO
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceShortDTO : BaseDTO
	{
		/// <summary>
		/// Property CustomerI3D
		/// </summary>
		[DataMember]
		public int CustomerI3D { get; set; }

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
		/// Property IsSystemCralwerInstalled
		/// </summary>
		[DataMember]
		public bool? IsSystemCralwerInstalled { get; set; }

		/// <summary>
		/// ApplicationList
		/// </summary>
		[DataMember]
		public List<AssetManagementApplicationShortDTO> ApplicationList { get; set; }

    }
}
