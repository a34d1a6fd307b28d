/*
 * Criteria for compact article searches, exchanged as a data contract. Most flags are bool?, so
 * each one can ask for true, ask for false or stay null; the string, id, array and date criteria
 * likewise start null.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing
{
	[DataContract]
	public class ArticleCompactFilter
	{
		[DataMember]
		public string ArticleCode { get; set; }

		[DataMember]
		public string EANCode { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public string ShortDescription { get; set; }

		[DataMember]
		public string ManufacturerCode { get; set; }

		[DataMember]
		public string SearchText { get; set; }

		[DataMember]
		public bool? EOL { get; set; }

		[DataMember]
		public bool? HasInventory { get; set; }

		/// <summary>
		/// Despite the singular name this holds an array of ids, not a single id.
		/// </summary>
		[DataMember]
		public int[] I3D { get; set; }

		[DataMember]
		public int? SecondaryMaterialGroupI3D { get; set; }

		/// <summary>
		/// A separate nullable flag next to SecondaryMaterialGroupI3D; the two are set
		/// independently and nothing in this type keeps them consistent.
		/// </summary>
		[DataMember]
		public bool? SecondaryMaterialGroupI3DIsNull { get; set; }

		/// <summary>
		/// MaterialGroupID and MaterialGroupI3D are separate criteria; setting one does not fill in
		/// the other.
		/// </summary>
		[DataMember]
		public int? MaterialGroupID { get; set; }

		[DataMember]
		public int? MaterialGroupI3D { get; set; }

		/// <summary>
		/// Nullable decimal, so leaving it unset (null) differs from setting a bound of 0.
		/// </summary>
		[DataMember]
		public decimal? ArticlePurchasePriceIsGreaterThen { get; set; }

		[DataMember]
		public int? ManufacturerI3D { get; set; }

		[DataMember]
		public bool? IsCounterArticle { get; set; }

		[DataMember]
		public string Barcode { get; set; }

		[DataMember]
		public int[] BarcodeI3Ds { get; set; }

		[DataMember]
		public DateTime? ChangedAfterDate { get; set; }

		[DataMember]
		public int? ProductFamilyI3D { get; set; }

		[DataMember]
		public int[] StockI3Ds { get; set; }

		/// <summary>
		/// Unlike its neighbours this is a plain bool, so it always carries a value and defaults to
		/// false.
		/// </summary>
		[DataMember]
		public bool IncludeStockWithoutAmount { get; set; }

		[DataMember]
		public bool? ScanBarcode { get; set; }

		[DataMember]
		public bool? Deliverable { get; set; }

		[DataMember]
		public bool? IsCarepackArticle { get; set; }

		[DataMember]
		public bool? IsWorkUnitArticle { get; set; }

		[DataMember]
		public bool? NotDiscountable { get; set; }

		[DataMember]
		public bool? EkIsVk { get; set; }

		[DataMember]
		public bool? ChangeStock { get; set; }

		[DataMember]
		public bool? IsRentArticle { get; set; }

		[DataMember]
		public bool? Divisible { get; set; }

		[DataMember]
		public bool? Blocked { get; set; }

		[DataMember]
		public bool? NoPriceUpdate { get; set; }

		[DataMember]
		public bool? EndOfLifeAuto { get; set; }

		[DataMember]
		public bool? IsPartListWithFixedSellPrice { get; set; }

		[DataMember]
		public bool? IsReversecharge { get; set; }

		[DataMember]
		public bool? Picking { get; set; }

		[DataMember]
		public bool? Mounted { get; set; }

		[DataMember]
		public bool? IsPartList { get; set; }

		[DataMember]
		public bool? IsServiceArticle { get; set; }

		[DataMember]
		public bool? IsContractArticle { get; set; }

		[DataMember]
		public bool? IsProductionArticle { get; set; }

		[DataMember]
		public bool? HasWorkItems { get; set; }

		public ArticleCompactFilter()
		{
		}
	}
}
