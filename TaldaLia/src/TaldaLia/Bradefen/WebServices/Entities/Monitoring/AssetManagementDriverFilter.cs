using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary> 
	/// AssetManagementDriverFilter
	/// </summary>
	[DataContract]
	public class AssetManagementDriverFilter
	{
		/// <summary>
		/// Property I3Ds
		/// </summary>
		[DataMember]
		public IList<long> I3Ds { get; set; }

		/// <summary>
		/// Property DeviceI3Ds
		/// </summary>
		[DataMember]
		public IList<int> DeviceI3Ds { get; set; }

		/// <summary>
		/// Property DisplayName
		/// </summary>
		[DataMember]
		public string DisplayName { get; set; }

		/// <summary>
		/// Property Caption
		/// </summary>
		[DataMember]
		public string Caption { get; set; }
	}
}
