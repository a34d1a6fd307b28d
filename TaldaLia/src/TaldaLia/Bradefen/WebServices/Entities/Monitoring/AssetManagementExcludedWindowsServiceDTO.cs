using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary> 
	/// AssetManagementExcludedWindowsServiceDTO
	/// </summary>
	[DataContract]
	public class AssetManagementExcludedWindowsServiceDTO : BaseDTO
	{
		/// <summary>
		///  Property ServiceName
		/// </summary>
		[DataMember]
		public string ServiceName { get; set; }
	}
}
