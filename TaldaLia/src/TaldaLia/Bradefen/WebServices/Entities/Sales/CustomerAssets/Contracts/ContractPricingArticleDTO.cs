/*
 * Transfers one article priced within a contract, linking the contract, the article and optional
 * material groups with several price figures, VAT data, quantity, flags and optional change
 * settings. The nullable members can stay null when a value is not set, while the int members
 * default to 0.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	[DataContract]
	public class ContractPricingArticleDTO : BaseDTO
	{
		[DataMember]
		public int ContractI3D { get; set; }

		[DataMember]
		public int ArticleI3D { get; set; }

		[DataMember]
		public string Code { get; set; }

		[DataMember]
		public int? MaterialGroupI3D { get; set; }

		[DataMember]
		public int? SubMaterialGroupI3D { get; set; }

		[DataMember]
		public decimal? SalesPriceCalculation { get; set; }

		[DataMember]
		public decimal? SummeKalk { get; set; }

		[DataMember]
		public decimal? VKDruck { get; set; }

		[DataMember]
		public decimal? SummeDruck { get; set; }

		[DataMember]
		public decimal? PurchasePrice { get; set; }

		[DataMember]
		public int Beschaffenheit { get; set; }

		[DataMember]
		public double Piece { get; set; }

		[DataMember]
		public int Kind { get; set; }

		[DataMember]
		public int Visible { get; set; }

		[DataMember]
		public decimal? VATRate { get; set; }

		[DataMember]
		public int? VATI3D { get; set; }

		[DataMember]
		public int State { get; set; }

		[DataMember]
		public string Text { get; set; }

		/// <summary>
		/// ChangeType, ChangeValue and ChangingWay are all nullable, so an article can come without
		/// any change settings.
		/// </summary>
		[DataMember]
		public int? ChangeType { get; set; }

		[DataMember]
		public decimal? ChangeValue { get; set; }

		[DataMember]
		public int? ChangingWay { get; set; }
	}
}
