using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.DataExchange.Import.SpecialArticleToContract;
using TaldaLia.Bradefen.WebServices.Entities.Gateway;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	/// <summary>
	/// DataTransferObject for SpecialArticleToContractImport
	/// </summary>
	[DataContract]
	public class SpecialArticleToContractImportDTO : BaseDTO
	{
		/// <summary>
		/// Gets or sets what kind of import to use (CSV/XML)
		/// </summary>
		[DataMember] public int ImportKind { get; set; }

		/// <summary>
		/// Gets or sets if this import should be used by default
		/// </summary>
		[DataMember] public bool IsDefault { get; set; }

		/// <summary>
		/// Gets or sets the Import-Name
		/// </summary>
		[DataMember] public string Name { get; set; }

		/// <summary>
		/// Gets or sets what kind of Separator is used if using CSV-input
		/// </summary>
		[DataMember] public int? Separator { get; set; }

		/// <summary>
		/// Gets or sets what kind of Descimal-Separator is used
		/// </summary>
		[DataMember] public int? DecimalSeparator { get; set; }

		/// <summary>
		/// Gets or sets what option to ignore sale prices from import
		/// </summary>
		[DataMember] public bool IgnoreImportRetailPrices { get; set; }

		/// <summary>
		/// Gets or sets what option to ignore stock quantity from import
		/// </summary>
		[DataMember] public bool NoStockChange { get; set; }

		/// <summary>
		/// Gets or sets if the article-description or a defined template should be used for a position's text
		/// </summary>
		[DataMember] public string ArticleDescriptionTemplate { get; set; }

		/// <summary>
		/// Gets or sets the starting-index of the column that defined names of attributes
		/// </summary>
		[DataMember] public int ColumnNameIndex { get; set; }

		/// <summary>
		/// Gets or sets the starting-index of the rows/leafs at which data is present
		/// </summary>
		[DataMember] public int DataStartIndex { get; set; }

		/// <summary>
		/// Gets or sets what option to ignore purchase prices from import
		/// </summary>
		[DataMember] public bool IgnoreImportPurchasePrices { get; set; }

		/// <summary>
		/// Gets or sets what contract type should be selected for new contracts created by this import
		/// </summary>
		[DataMember] public int ContractKindI3D { get; set; }

		/// <summary>
		/// Gets or sets if only articles that have a price are to be imported. Needs UseSpecialPriceForArticleIfAvailable to be set.
		/// </summary>
		[DataMember] public bool OnlyArticlesWithSpecialPrices { get; set; }

		/// <summary>
		/// Gets or sets what type of pre-defined fixed structure the import should use for a more simple setup
		/// </summary>
		[DataMember] public SpecialArticleToContractImportFixedInterface FixedInterface { get; set; }

		/// <summary>
		/// Gets or sets if the article's description should be used for a billable position's text. If false, ArticleDescriptionTemplate is used.
		/// </summary>
		[DataMember] public bool UseArticleDescriptionForPositionText { get; set; }
		
		/// <summary>
		/// Gets or sets if the article is to be priced considering their SpecialArticleToContractRetailPrice/[SpecialArticleToContractImport_SpecialArticleToContractRetailPrice]
		/// </summary>
		[DataMember] public bool UseSpecialPriceForArticleIfAvailable { get; set; }
		/// <summary>
		/// Gets or sets all needed definitions of the columns wihtin the document
		/// </summary>
		[DataMember] public List<CustomGatewayDefinitionDTO> CustomGatewayDefinitions { get; set; }
	}
}
