using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary> 
	///AssetManagementDeviceUserDTO
	/// </summary>
	[DataContract]
	public class AssetManagementDeviceUserDTO : BaseDTO
	{
		/// <summary>
		/// UserName
		/// </summary>
		[DataMember]
		public string UserName { get; set; }

		/// <summary>
		/// FirstName
		/// </summary>
		[DataMember]
		public string FirstName { get; set; }

		/// <summary>
		/// LastName
		/// </summary>
		[DataMember]
		public string LastName { get; set; }

		/// <summary>
		/// Email
		/// </summary>
		[DataMember]
		public string Email { get; set; }

		/// <summary>
		/// SID
		/// </summary>
		[DataMember]
		public string Sid { get; set; }

		/// <summary>
		/// Device
		/// </summary>
		[DataMember]
		public int DeviceI3D { get; set; }

		/// <summary>
		/// CurrentlyLoggedOn
		/// </summary>
		[DataMember]
		public bool CurrentlyLoggedOn { get; set; }

		/// <summary>
		/// LastUse
		/// </summary>
		[DataMember]
		public DateTime LastUse { get; set; }

	}
}
