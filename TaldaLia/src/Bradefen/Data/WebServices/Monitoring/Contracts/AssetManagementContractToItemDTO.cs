/*
 * Links one contract to one covered object. ContractI3D names the owning contract, and ObjectI3D
 * together with ObjectKind identifies the object.
 */
using System.Runtime.Serialization;

using Bradefen.Interfaces;

using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.Contracts
{
	[DataContract()]
	public class AssetManagementContractToItemDTO : BaseDTO
	{
		#region Properties

		#region ContractI3D

		[DataMember()]
		public int ContractI3D { get; set; }
		#endregion

		#region ObjectI3D

		[DataMember()]
		public int ObjectI3D { get; set; }
		#endregion

		#region ObjectKind

		[DataMember()]
		public BradefenObjectKindNumeric ObjectKind { get; set; }
		#endregion

		#endregion
	}
}
