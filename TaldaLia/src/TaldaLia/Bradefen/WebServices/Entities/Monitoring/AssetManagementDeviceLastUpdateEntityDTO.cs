using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary>
	/// The AssetManagementDeviceLastUpdateEntityDTO
	/// </summary>
	[DataContract]
	public class AssetManagementDeviceLastUpdateEntityDTO : BaseDTO
	{
		/// <summary>
		/// LastUpdate
		/// </summary>
		[DataMember]
		public virtual DateTime? LastUpdate { get; set; }
	}
}
