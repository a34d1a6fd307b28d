using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary> 
	/// AssetManagementApplicationShortDTO
	/// </summary>
	[DataContract]
	public class AssetManagementApplicationShortDTO : BaseDTO
	{
		/// <summary>
		/// Property Display Name
		/// </summary>
		[DataMember]
		public string DisplayName { get; set; }

		/// <summary>
		/// Property Version
		/// </summary>
		[DataMember]
		public string Version { get; set; }

		/// <summary>
		/// Property Is64Bit
		/// </summary>
		[DataMember]
		public bool Is64Bit { get; set; }
	}
}
