/*
 * Carries one order suggestion item by ID, with a special agreement, purchase price and reason; it
 * has no serialization attributes.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	public class UpdateOrderSuggestionListOrderItemsRequest
	{
		public int I3D { get; set; }
		public int SpecialAgreementI3D { get; set; }
		public decimal PurchasePrice { get; set; }
		public string AgreementReason { get; set; }
	}
}
