using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary> 
	/// AssetManagementApplicationFilter
	/// </summary>
	[DataContract]
	public class AssetManagementApplicationFilter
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
		/// Property Version
		/// </summary>
		[DataMember]
		public string Version { get; set; }

		/// <summary>
		/// Property Msi Only
		/// </summary>
		[DataMember]
		public bool MsiOnly { get; set; }
	}
}
