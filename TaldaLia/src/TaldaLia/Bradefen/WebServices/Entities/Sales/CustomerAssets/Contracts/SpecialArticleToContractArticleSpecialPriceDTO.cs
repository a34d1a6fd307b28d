using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	/// <summary>
	/// DataTransferObject for SpecialArticleToContractArticleSpecialPrice
	/// </summary>
	[DataContract]
	public class SpecialArticleToContractArticleSpecialPriceDTO
	{
		/// <summary>
		/// Gets or sets the Customer-Number
		/// </summary>
		[DataMember] public int CustomerNumber { get; set; }

		/// <summary>
		/// Gets or sets a Unqiue-Identifier for the Article.
		/// </summary>
		[DataMember] public string ArticleCode { get; set; }

		/// <summary>
		/// Sub-Group of the Article within the Material-Group.
		/// </summary>
		[DataMember] public string SubMaterialGroupName { get; set; }

		/// <summary>
		/// Material-Group the Article belongs to.
		/// </summary>
		[DataMember] public string MaterialGroupName { get; set; }

		/// <summary>
		/// Article-Code of the Group/Composispecial
		/// </summary>
		[DataMember] public string GroupArticleCode { get; set; }
	}
}
