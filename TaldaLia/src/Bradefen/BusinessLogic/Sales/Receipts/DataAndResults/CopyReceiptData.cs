/*
 * Options for copying a receipt. It nests the creation data and the item-copy data, keeps its own
 * IgnoreCallbacks flag beside the one inside CreateReceiptData, and adds a nullable TakeoverPrice
 * answer.
 */
using TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.DataAndResults;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults
{
	public class CopyReceiptData
	{
		public bool IgnoreCallbacks { get; set; }
		public bool? TakeoverPrice { get; set; }
		public CreateReceiptData CreateReceiptData { get; set; }
		public CreateReceiptItemsFromExistingItemsData CreateReceiptItemsFromExistingItemsData { get; set; }
	}
}
