/*
 * Criteria for receipt barcodes: the barcode text plus an optional asset id, position, version and
 * kind.
 */
using Bradefen.Interfaces;

namespace Bradefen.BusinessLogic.Warehousing
{
	public class ReceiptBarcodeFilter
	{
		public string Barcode { get; set; }
		public int? AssetI3D { get; set; }
		public int? AssetPositionI3D { get; set; }
		public int? AssetVersion { get; set; }

		public BradefenObjectKindNumeric? AssetKind { get; set; }

		public ReceiptBarcodeFilter()
		{
		}
	}
}
