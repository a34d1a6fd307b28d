namespace Bradefen.Data.Entities.Sales.Receipts.Articles
{
    /// <summary>
	/// Represents a purchase price example
	/// </summary>
    public class PurchasePriceExample : PersistedEntity
    {
        public string Name { get; set; }
        public string Group { get; set; }
        /// <summary>
        /// Non-nullable, so an unset price reads as 0 rather than as missing.
        /// </summary>
        public decimal PurchasePrice { get; set; }
    }
}
