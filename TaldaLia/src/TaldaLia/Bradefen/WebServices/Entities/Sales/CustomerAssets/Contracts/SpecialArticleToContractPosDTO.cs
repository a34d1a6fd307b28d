using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	/// <summary>
	/// DataTransferObject for SpecialArticleToContractPos
	/// </summary>
	[DataContract]
	public class SpecialArticleToContractPosDTO : BaseDTO
	{
		/// <summary>
		/// I3D of the Head
		/// </summary>
		[DataMember] public int HeadI3D { get; set; }

		/// <summary>
		/// I3D of the Article the AssignmentElement belongs to.
		/// </summary>
		[DataMember] public int? ArticleI3D { get; set; }

		/// <summary>
		/// Gets or sets the Article-Description
		/// </summary>
		[DataMember] public string ArticleDescription { get; set; }

		/// <summary>
		/// Gets or sets the Quantity
		/// </summary>
		[DataMember] public decimal? Quantity { get; set; }

		/// <summary>
		/// Gets or sets the Price
		/// </summary>
		[DataMember] public decimal? Price { get; set; }

		/// <summary>
		/// Gets or sets the PurchasePrice
		/// </summary>
		[DataMember] public decimal? PurchasePrice { get; set; }

		/// <summary>
		/// Gets or sets the Duration
		/// </summary>
		[DataMember] public decimal? Duration { get; set; }

		/// <summary>
		/// Gets or sets the Article Code
		/// </summary>
		[DataMember] public string ArticleCode { get; set; }

		/// <summary>
		/// Gets or sets the Material Group Description
		/// </summary>
		[DataMember] public string MaterialGroupDescription { get; set; }
	}
}
