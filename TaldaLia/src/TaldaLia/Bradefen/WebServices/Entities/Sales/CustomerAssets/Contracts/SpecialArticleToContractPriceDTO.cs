using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	/// <summary>
	/// DataTransferObject for SpecialArticleToContractPrice
	/// </summary>
	[DataContract]
	public class SpecialArticleToContractPriceDTO
	{
		/// <summary>
		/// Gets or sets the ArticleI3D
		/// </summary>
		[DataMember] public int ArticleI3D { get; set; }

		/// <summary>
		/// Gets or sets the ArticleCode
		/// </summary>
		[DataMember] public string ArticleCode { get; set; }

		/// <summary>
		/// Gets or sets the ContractI3D
		/// </summary>
		[DataMember] public int ContractI3D { get; set; }

		/// <summary>
		/// Gets or sets the ContractNumber
		/// </summary>
		[DataMember] public int ContractNumber { get; set; }

		/// <summary>
		/// Gets or sets the CustomerI3D
		/// </summary>
		[DataMember] public int CustomerI3D { get; set; }

		/// <summary>
		/// Gets or sets the CustomerNumber
		/// </summary>
		[DataMember] public int CustomerNumber { get; set; }

		/// <summary>
		/// Gets or sets the Price
		/// </summary>
		[DataMember] public decimal Price { get; set; }

		/// <summary>
		/// Gets or sets the PurchasePrice
		/// </summary>
		[DataMember] public decimal? PurchasePrice { get; set; }

		/// <summary>
		/// Gets or sets the Quantity
		/// </summary>
		[DataMember] public decimal? Quantity { get; set; }

		/// <summary>
		/// Gets or sets the ImportIndex
		/// </summary>
		[DataMember] public int? ImportIndex { get; set; }
	}
}
