/*
 * Criteria for the barcode overview, with id lists for stocks, barcodes and articles and a list of
 * BarcodeState values.
 */
using Bradefen.Interfaces.Warehousing;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing
{
	[DataContract]
	public class BarcodeOverviewFilter
	{
		/// <summary>
		/// Typed IList&lt;int?&gt;, so the list itself may contain null entries.
		/// </summary>
		[DataMember]
		public IList<int?> StockI3Ds { get; set; }

		[DataMember]
		public IList<int> BarcodeI3Ds { get; set; }

		[DataMember]
		public string Barcode { get; set; }

		[DataMember]
		public IList<int> ArticleI3Ds { get; set; }

		[DataMember]
		public IList<BarcodeState> States { get; set; }

		public BarcodeOverviewFilter()
		{
		}
	}
}
