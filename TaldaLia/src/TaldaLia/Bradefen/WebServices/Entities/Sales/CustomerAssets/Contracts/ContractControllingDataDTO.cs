using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	/// <summary>
	/// Data relevant to a Contract for Controlling
	/// </summary>
	[DataContract]
	public class ContractControllingDataDTO
	{
		/// <summary>
		/// Objecttype
		/// </summary>
		[DataMember] public BradefenObjectKindNumeric ObjectKind { get; set; }

		/// <summary>
		/// I3D of the Contract
		/// </summary>
		[DataMember] public int ContractI3D { get; set; }

		/// <summary>
		/// Contract-Number
		/// </summary>
		[DataMember] public int Number { get; set; }

		/// <summary>
		/// Contract date
		/// </summary>
		[DataMember] public DateTime? Date { get; set; }

		/// <summary>
		/// Is this contract calculable
		/// </summary>
		[DataMember] public int? IsCalculable { get; set; }

		/// <summary>
		/// Amount used
		/// </summary>
		[DataMember] public decimal Used { get; set; }
	}
}
