using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary> 
	/// AssetManagementCustomInventoryFilter
	/// </summary>
	[DataContract]
	public class AssetManagementCustomInventoryFilter
	{
		/// <summary>
		/// Property CustomerI3D
		/// </summary>
		[DataMember]
		public int CustomerI3D { get; set; }

		/// <summary>
		/// Property CategoryI3Ds
		/// </summary>
		[DataMember]
		public List<int> CategoryI3Ds { get; set; }
	}
}
