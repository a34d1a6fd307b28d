using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary> 
	/// AssetManagementDeviceUserFilter
	/// </summary>
	[DataContract]
	public class AssetManagementDeviceUserFilter
	{
		/// <summary>
		/// Property CustomerI3Ds
		/// </summary>
		[DataMember]
		public List<int> CustomerI3Ds { get; set; }

		/// <summary>
		/// Property DeviceI3Ds
		/// </summary>
		[DataMember]
		public List<int> DeviceI3Ds { get; set; }

		/// <summary>
		/// Property SearchStringUserName
		/// </summary>
		[DataMember]
		public string SearchStringUserName { get; set; }
	}
}
