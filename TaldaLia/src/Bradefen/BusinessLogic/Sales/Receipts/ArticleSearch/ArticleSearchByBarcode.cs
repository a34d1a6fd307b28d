/*
 * Serializable record that ties a barcode string to the article and barcode record it matched,
 * with an optional warehouse and the barcode's BarcodeState.
 */
using Bradefen.Interfaces.Warehousing;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Sales.Receipts.ArticleSearch
{
	[DataContract]
	public class ArticleSearchByBarcode
	{
		[DataMember]
		public string Barcode { get; set; }

		[DataMember]
		public int ArticleI3D { get; set; }

		[DataMember]
		public int BarcodeI3D { get; set; }

		[DataMember]
		public int? WarehouseI3D { get; set; }

		[DataMember]
		public BarcodeState State { get; set; }
	}
}
