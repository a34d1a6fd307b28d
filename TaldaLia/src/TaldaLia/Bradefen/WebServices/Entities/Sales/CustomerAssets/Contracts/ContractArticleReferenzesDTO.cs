/*
 * Describes one article reference of a contract for transfer as a data contract, pairing the
 * contract I3D with an article assignment, amount, booking flags and two optional prices.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	[DataContract]
	public class ContractArticleReferenzesDTO : BaseDTO
	{
		[DataMember]
		public int ContractI3D { get; set; }

		[DataMember]
		public AssetManagementArticleAssignmentDTO ArticleAssignment { get; set; }

		[DataMember]
		public string Description { get; set; }

		/// <summary>
		/// Nullable, so an unset amount stays null instead of 0.
		/// </summary>
		[DataMember]
		public int? ContractAmount { get; set; }

		[DataMember]
		public bool ConsiderUnderbooking { get; set; }

		[DataMember]
		public bool ConsiderOverbooking { get; set; }

		[DataMember]
		public bool OverbookingSecondLine { get; set; }

		[DataMember]
		public decimal? VkPrice { get; set; }

		[DataMember]
		public decimal? EkPrice { get; set; }
	}
}
