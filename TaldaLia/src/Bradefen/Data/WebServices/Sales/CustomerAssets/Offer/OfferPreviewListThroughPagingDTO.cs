using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Offer
{
    /// <summary>
    /// A preview holder object for the offer preview DTO for paging
    /// </summary>
    public class OfferPreviewListThroughPagingDTO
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
        public IList<OfferPreviewDTO> Result { get; set; }
    }
}
