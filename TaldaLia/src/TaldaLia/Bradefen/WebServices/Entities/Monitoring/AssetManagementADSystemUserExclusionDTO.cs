using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
	/// <summary> 
	/// AssetManagementADSystemUserExclusionDTO
	/// </summary>
	[DataContract]
	public class AssetManagementADSystemUserExclusionDTO : BaseDTO
	{
		/// <summary>
		/// Property exclusion kind
		/// </summary>
		[DataMember]
		public AssetManagementADSystemUserExclusionKind ExclusionKind{ get; set; }

		/// <summary>
		/// Property exclusion object SID
		/// </summary>
		[DataMember]
		public string ObjectSID { get; set; }

		/// <summary>
		/// Property exclusion Sam account name
		/// </summary>
		[DataMember]
		public string SamAccountName { get; set; }
	}
}
