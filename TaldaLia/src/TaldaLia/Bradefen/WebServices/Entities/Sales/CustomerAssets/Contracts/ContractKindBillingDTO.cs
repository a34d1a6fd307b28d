using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	/// <summary>
	/// Wrapper-Object for handover Data from ContractKinds
	/// </summary>
	[DataContract]
	public class ContractKindBillingDTO : BaseDTO
	{
		/// <summary>
		/// I3D of the Contractkind
		/// </summary>
		[DataMember] public int ContractKindI3D { get; set; }
		
		/// <summary>
		/// Name of the Contractkind
		/// </summary>
		[DataMember] public string ContractKindName { get; set; }

		/// <summary>
		/// Count of Contracts of with this Kind
		/// </summary>
		[DataMember] public int ContractCount { get; set; }
	}
}
