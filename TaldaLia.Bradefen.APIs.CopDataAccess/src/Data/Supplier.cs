using System;

namespace TaldaLia.Bradefen.APIs.CopDataAccess.Data
{
    /// <summary>
    /// One supplier's offer for a product, with its own price, the date of that price and the
    /// quantity it reports; the same product can have several.
    /// </summary>
    public class Supplier
    {
        /// <summary>
        /// Product Id.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Product Name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Product Description.
        /// </summary>
        public Description Description { get; set; }
        /// <summary>
        /// Product Image Uri.
        /// </summary>
        public string ImageUri { get; set; }
        /// <summary>
        /// Product Datasheet Uri.
        /// </summary>
        public string SheetUri { get; set; }
        /// <summary>
        /// Held as decimal so amounts keep exact cents, unlike the double dimensions on Product.
        /// </summary>
        public decimal Price { get; set; }
        public DateTime PriceDate { get; set; }
        /// <summary>
        /// Product Supplier article code.
        /// </summary>
        public string SupplierArticleCode { get; set; }
        /// <summary>
        /// Stock reported by this supplier.
        /// </summary>
        public int Quantity { get; set; }
    }
}
