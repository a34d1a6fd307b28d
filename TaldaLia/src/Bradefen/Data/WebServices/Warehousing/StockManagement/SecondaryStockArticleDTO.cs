/*
 * Full stock record of one article in one secondary stock for a mandator, with stock counts,
 * storage location and area, and purchase price details. Unlike ArticleStockPreviewDTO it nests
 * related objects instead of keys, and its stock counts are all non-nullable doubles, so unset
 * counts arrive as 0.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Logistics.Warehousing;
using Bradefen.Data.WebServices.Administration.MandatoryArea;
using Bradefen.Data.WebServices.Logistics.Warehousing;
using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.StockManagement
{
	[DataContract]
	public class SecondaryStockArticleDTO : BaseDTO
	{
		[DataMember]
		public MandatoryDTO Mandator { get; set; }
		[DataMember]
		public StockDTO SecondaryStock { get; set; }
		[DataMember]
		public ArticleLightDTO Article { get; set; }
		[DataMember]
		public double Stock { get; set; }
		[DataMember]
		public double RealStock { get; set; }
		[DataMember]
		public double ArticleInProcure { get; set; }
		[DataMember]
		public double MinimumStock { get; set; }
		[DataMember]
		public double StockInOrder { get; set; }
		[DataMember]
		public double StockInDelivery { get; set; }
		[DataMember]
		public double StockInRepair { get; set; }
		[DataMember]
		public double Intake { get; set; }
		[DataMember]
		public StorageLocationDTO StorageLocation { get; set; }
		[DataMember]
		public StorageAreaDTO StorageArea { get; set; }
		/// <summary>
		/// OwnPurchasePrice is a plain bool here, while PurchasePrice stays nullable.
		/// </summary>
		[DataMember]
		public bool OwnPurchasePrice { get; set; }
		[DataMember]
		public double? PurchasePrice { get; set; }
		/// <summary>
		/// RawEk1 and RawEk2 are non-nullable amounts, each paired with an optional date and an
		/// optional source object given as an I3D plus a BradefenObjectKindNumeric kind.
		/// </summary>
		[DataMember]
		public decimal RawEk1 { get; set; }
		[DataMember]
		public DateTime? RawEk1Date { get; set; }
		[DataMember]
		public decimal RawEk2 { get; set; }
		[DataMember]
		public DateTime? RawEk2Date { get; set; }
		[DataMember]
		public int? RawEk1ObjectI3D { get; set; }
		[DataMember]
		public BradefenObjectKindNumeric? RawEk1ObjectKind { get; set; }
		[DataMember]
		public int? RawEk2ObjectI3D { get; set; }
		[DataMember]
		public BradefenObjectKindNumeric? RawEk2ObjectKind { get; set; }
	}
}
