using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Invoice
{
    /// <summary>
    /// A preview holder object for the invoice preview DTO for paging
    /// </summary>
    public class InvoicePreviewListThroughPagingDTO
    {
        /// <summary>
        /// Gets or sets the count of total items
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// Gets or sets the current page
        /// </summary>
        public int CurrentPage { get; set; }
        /// <summary>
        /// Gets or sets the count of total available pages
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// Gets or sets a collection of the result
        /// </summary>
        public IList<InvoicePreviewDTO> Result { get; set; }
    }
}
