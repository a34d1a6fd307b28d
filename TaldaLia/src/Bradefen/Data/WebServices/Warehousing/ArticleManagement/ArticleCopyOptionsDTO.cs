/*
 * Holds one independent bool switch per article attribute, running from stock limits and
 * dimensions through texts, accounting, prices and flags to suppliers and product classification.
 * Every member is a bool, so a new instance has every switch false and a caller turns on only the
 * ones it wants. Nothing here checks combinations, so each switch is read on its own by the code
 * that receives the object. The data contract serializer still writes a false value, and a member
 * missing from incoming data stays false.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.ArticleManagement
{
	[DataContractAttribute]
	public class ArticleCopyOptionsDTO
	{
		/// <summary>
		/// With these defaults, an instance built with only MinimumHolding = true carries true for
		/// that one member and false for all the others.
		/// </summary>
		[DataMemberAttribute]
		public bool MinimumHolding { get; set; }

		[DataMemberAttribute]
		public bool MinimumOrderQuantity { get; set; }

		[DataMemberAttribute]
		public bool DeliveryTime { get; set; }

		[DataMemberAttribute]
		public bool Vpe { get; set; }

		[DataMemberAttribute]
		public bool ArticleUnit { get; set; }

		[DataMemberAttribute]
		public bool Precision { get; set; }

		/// <summary>
		/// Warranty1 and Warranty2 are separate switches, so enabling one leaves the other false.
		/// </summary>
		[DataMemberAttribute]
		public bool Warranty1 { get; set; }

		[DataMemberAttribute]
		public bool Warranty2 { get; set; }

		[DataMemberAttribute]
		public bool WorkUnitArticle { get; set; }

		[DataMemberAttribute]
		public bool RentArticle { get; set; }

		[DataMemberAttribute]
		public bool Color { get; set; }

		[DataMemberAttribute]
		public bool EMailNotifications { get; set; }

		[DataMemberAttribute]
		public bool Length { get; set; }

		[DataMemberAttribute]
		public bool Width { get; set; }

		[DataMemberAttribute]
		public bool Height { get; set; }

		[DataMemberAttribute]
		public bool NetWeight { get; set; }

		[DataMemberAttribute]
		public bool GrossWeight { get; set; }

		[DataMemberAttribute]
		public bool SpecialWeight { get; set; }

		[DataMemberAttribute]
		public bool FreeSpecifications { get; set; }

		[DataMemberAttribute]
		public bool Description { get; set; }

		[DataMemberAttribute]
		public bool ShortDescription { get; set; }

		[DataMemberAttribute]
		public bool Manufacturer { get; set; }

		[DataMemberAttribute]
		public bool ManufacturerCode { get; set; }

		[DataMemberAttribute]
		public bool MaterialGroup { get; set; }

		[DataMemberAttribute]
		public bool SecondaryMaterialGroup { get; set; }

		[DataMemberAttribute]
		public bool CountryOfOrigin { get; set; }

		[DataMemberAttribute]
		public bool GoodsNumber { get; set; }

		[DataMemberAttribute]
		public bool RevenueAccount { get; set; }

		[DataMemberAttribute]
		public bool ExpenseAccounts { get; set; }

		[DataMemberAttribute]
		public bool CostCenter { get; set; }

		[DataMemberAttribute]
		public bool Payer { get; set; }

		/// <summary>
		/// The four sell-price switches are separate. Selecting prices 1 and 3 means SellPrice1 and
		/// SellPrice3 are true while SellPrice2 and SellPrice4 stay false.
		/// </summary>
		[DataMemberAttribute]
		public bool SellPrice1 { get; set; }

		[DataMemberAttribute]
		public bool SellPrice2 { get; set; }

		[DataMemberAttribute]
		public bool SellPrice3 { get; set; }

		[DataMemberAttribute]
		public bool SellPrice4 { get; set; }

		[DataMemberAttribute]
		public bool EVP { get; set; }

		[DataMemberAttribute]
		public bool MinimumPrice { get; set; }

		[DataMemberAttribute]
		public bool ListPrice { get; set; }

		[DataMemberAttribute]
		public bool PurchasePrice { get; set; }

		[DataMemberAttribute]
		public bool TaxRate { get; set; }

		[DataMemberAttribute]
		public bool FollowingArticle { get; set; }

		[DataMemberAttribute]
		public bool ChangeableText { get; set; }

		[DataMemberAttribute]
		public bool ScanBarcode { get; set; }

		[DataMemberAttribute]
		public bool Deliverable { get; set; }

		[DataMemberAttribute]
		public bool IsCarepackArticle { get; set; }

		[DataMemberAttribute]
		public bool IsPartList { get; set; }

		[DataMemberAttribute]
		public bool Eol { get; set; }

		/// <summary>
		/// PurchasePriceIsSellPrice, and PurchasePriceAs further down, are separate from
		/// PurchasePrice, so setting PurchasePrice alone leaves both of them false.
		/// </summary>
		[DataMemberAttribute]
		public bool PurchasePriceIsSellPrice { get; set; }

		[DataMemberAttribute]
		public bool ChangeStock { get; set; }

		[DataMemberAttribute]
		public bool NotDiscountable { get; set; }

		[DataMemberAttribute]
		public bool Divisible { get; set; }

		[DataMemberAttribute]
		public bool Blocked { get; set; }

		[DataMemberAttribute]
		public bool Picking { get; set; }

		[DataMemberAttribute]
		public bool Mounted { get; set; }

		[DataMemberAttribute]
		public bool NoPriceUpdate { get; set; }

		[DataMemberAttribute]
		public bool EndOfLifeAuto { get; set; }

		[DataMemberAttribute]
		public bool PurchasePriceAs { get; set; }

		[DataMemberAttribute]
		public bool Reversecharge { get; set; }

		/// <summary>
		/// The three variant attribute switches are set one at a time, and no member covers all
		/// three.
		/// </summary>
		[DataMemberAttribute]
		public bool VarAttribute1 { get; set; }

		[DataMemberAttribute]
		public bool VarAttribute2 { get; set; }

		[DataMemberAttribute]
		public bool VarAttribute3 { get; set; }

		/// <summary>
		/// Each supplier slot has its own switch, so copying only ASupplier leaves BSupplier and
		/// CSupplier false.
		/// </summary>
		[DataMemberAttribute]
		public bool ASupplier { get; set; }

		[DataMemberAttribute]
		public bool BSupplier { get; set; }

		[DataMemberAttribute]
		public bool CSupplier { get; set; }

		[DataMemberAttribute]
		public bool DistributionInfo { get; set; }

		/// <summary>
		/// DistributionInfoVisible does not depend on DistributionInfo, so either can be true while
		/// the other is false.
		/// </summary>
		[DataMemberAttribute]
		public bool DistributionInfoVisible { get; set; }

		[DataMemberAttribute]
		public bool Purchase { get; set; }

		[DataMemberAttribute]
		public bool Production { get; set; }

		[DataMemberAttribute]
		public bool WorkSafety { get; set; }

		[DataMemberAttribute]
		public bool EnvironmentalProtection { get; set; }

		[DataMemberAttribute]
		public bool QualityAssuranceInstructions { get; set; }

		[DataMemberAttribute]
		public bool Productline { get; set; }

		[DataMemberAttribute]
		public bool ProductFamily { get; set; }

		/// <summary>
		/// This switch is separate from ProductFamily, so enabling ProductFamily does not turn it
		/// on.
		/// </summary>
		[DataMemberAttribute]
		public bool NoProductFamilyMandatory { get; set; }
	}
}
