namespace Bradefen.Data.WebServices.Sales.Receipts.Articles
{
    using System.Runtime.Serialization;

    /// <summary>
    /// All relevant data for an example that demonstrates the relationship between the  purchase price and an order value.
    /// </summary>
    [DataContract]
    public class PurchasePriceExampleDTO
    {
        /// <summary>
        /// Example name (e.g. 'Discount', 'Article', 'Freight', ...)
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The group for this example
        /// </summary>
        [DataMember]
        public string Group { get; set; }

        /// <summary>
        /// The purchase price (e.g. 4.7m)
        /// </summary>
        [DataMember]
        public decimal PurchasePrice { get; set; }
    }
}
