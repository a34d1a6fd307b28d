/*
 * Transfers a contract pricing entry at material group level: an optional group and subgroup, a
 * change type and way, a double modifier, a state and a kind.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	[DataContract]
	public class ContractPricingMaterialGroupDTO : BaseDTO
	{
		[DataMember]
		public int? MaterialGroupI3D { get; set; }

		[DataMember]
		public int? SubMaterialGroupI3D { get; set; }

		[DataMember]
		public int? ChangeType { get; set; }

		[DataMember]
		public int? ChangingWay { get; set; }

		[DataMember]
		public double? Modifier { get; set; }

		/// <summary>
		/// Non-nullable, unlike the group keys.
		/// </summary>
		[DataMember]
		public int ContractI3D { get; set; }

		[DataMember]
		public int State { get; set; }

		[DataMember]
		public int? Kind { get; set; }
	}
}
