/*
 * Asks for Amount new serial numbers for an article in a stock, with a reason and flags for stock
 * adjustment and extra returned information.
 */
namespace Bradefen.Host.RestRequests
{
    public class CreateAutomaticNewSerialNumbersRequest
    {
        public int Amount { get; set; }
        public int ArticleI3D { get; set; }
        public int StockI3D { get; set; }
        public string Reason { get; set; }
        public bool AdjustStockInventory { get; set; }
        public bool ReturnSerialNumbersWithAdditionalInformations { get; set; }
    }
}
