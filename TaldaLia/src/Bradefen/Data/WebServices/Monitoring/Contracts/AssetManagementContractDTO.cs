/*
 * Carries one asset management contract across the web service boundary as a data contract. It
 * holds the contract number and kind, the owning customer, an optional validity period, the
 * lessor's name and postal address, a free comment, a contact, and the list of items the contract
 * covers. Each item is an AssetManagementContractToItemDTO, which points back to its contract
 * through ContractI3D.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.Contracts
{
	[DataContract()]
	public class AssetManagementContractDTO : BaseDTO
	{
		#region Properties

		#region ContractNumber

		[DataMember()]
		public string ContractNumber { get; set; }

		#endregion

		#region ContractKind

		[DataMember()]
		public string ContractKind { get; set; }

		#endregion

		#region CustomerI3D

		/// <summary>
		/// Non-nullable, so a message that omits it leaves 0 here.
		/// </summary>
		[DataMember()]
		public int CustomerI3D { get; set; }

		#endregion

		#region StartDate

		/// <summary>
		/// Nullable, so an omitted start date stays null rather than DateTime.MinValue. EndDate
		/// behaves the same way.
		/// </summary>
		[DataMember()]
		public DateTime? StartDate { get; set; }

		#endregion

		#region EndDate

		[DataMember()]
		public DateTime? EndDate { get; set; }

		#endregion

		#region LessorName

		[DataMember()]
		public string LessorName { get; set; }

		#endregion

		#region Street

		[DataMember()]
		public string Street { get; set; }

		#endregion

		#region Zip

		[DataMember()]
		public string Zip { get; set; }

		#endregion

		#region City

		[DataMember()]
		public string City { get; set; }

		#endregion

		#region Country

		[DataMember()]
		public string Country { get; set; }

		#endregion

		#region Comment

		[DataMember()]
		public string Comment { get; set; }

		#endregion

		#region ContactName

		[DataMember()]
		public string ContactName { get; set; }

		#endregion

		#region ContactPhone

		[DataMember()]
		public string ContactPhone { get; set; }

		#endregion

		#region Items

		/// <summary>
		/// If the member is absent from the message, this stays null rather than becoming an empty
		/// list.
		/// </summary>
		[DataMember()]
		public IList<AssetManagementContractToItemDTO> Items { get; set; }

		#endregion

		#endregion
	}
}
