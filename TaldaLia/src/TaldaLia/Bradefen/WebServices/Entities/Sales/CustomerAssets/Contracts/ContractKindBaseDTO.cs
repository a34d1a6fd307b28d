using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	/// <summary>
	/// Wrapper-Object for handover Data from ContractKinds
	/// </summary>
	[DataContract]
	public class ContractKindBaseDTO : BaseDTO
	{
		/// <summary>
		/// Name of the Contractkind
		/// </summary>
		[DataMember] public string Name { get; set; }
		
		/// <summary>
		/// Description of the Contractkind
		/// </summary>
		[DataMember] public string Description { get; set; }

		/// <summary>
		/// Status of the contractkind
		/// </summary>
		[DataMember] public int State { get; set; }

		/// <summary>
		/// Color used for contractkind
		/// </summary>
		[DataMember] public int Color { get; set; }
	}
}
