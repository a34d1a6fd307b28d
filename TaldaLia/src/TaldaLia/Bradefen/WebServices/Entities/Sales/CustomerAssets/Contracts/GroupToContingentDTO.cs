using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	/// <summary>
	/// Data transfer object for GroupToContingent
	/// </summary>
	[DataContract]
	public class GroupToContingentDTO : BaseDTO
	{
		/// <summary>
		/// I3D of the contract
		/// </summary>
		[DataMember] public int ContractI3D { get; set; }

		/// <summary>
		/// I3D of the element
		/// </summary>
		[DataMember] public int ElementI3D { get; set; }

		/// <summary>
		/// Kind of GroupToContingent
		/// </summary>
		[DataMember] public GroupToContingentKinds Kind { get; set; }
	}
}
