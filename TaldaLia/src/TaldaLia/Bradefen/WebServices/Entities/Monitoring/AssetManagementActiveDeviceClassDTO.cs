using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary>
	/// The AssetManagementActiveDeviceClassDTO
	/// </summary>
	[DataContract]
	public class AssetManagementActiveDeviceClassDTO
	{
		/// <summary>
		/// DeviceClass
		/// </summary>
		[DataMember]
		public virtual string DeviceClass { get; set; }
	}
}
