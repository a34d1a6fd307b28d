/*
 * Request body for registering the listed serial numbers for an article in a stock, with a reason,
 * InventoryAdjustmentBy, and flags for stock adjustment and extra returned information.
 */
using System.Collections.Generic;

namespace Bradefen.Host.RestRequests
{
    public class CreateNewSerialNumberRequest
    {
        public int ArticleI3D { get; set; }
        public IList<string> SerialNumbers { get; set; }
        public int StockI3D { get; set; }
        public string Reason { get; set; }
        public bool AdjustStockInventory { get; set; }
        public bool ReturnBarcodesWithAdditionalInformations { get; set; }
        public string InventoryAdjustmentBy { get; set; }
    }
}
