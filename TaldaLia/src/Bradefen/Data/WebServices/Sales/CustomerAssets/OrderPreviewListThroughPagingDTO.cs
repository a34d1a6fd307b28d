/*
 * Same paging shape as OrderPreviewsThrougPagingDTO, but Result holds full OrderAssetDTO records.
 */
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets
{
    public class OrderPreviewListThroughPagingDTO
    {
        public int Count { get; set; }
        public int CurrentPage { get; set; }
        public int PageCount { get; set; }
        public IList<OrderAssetDTO> Result { get; set; }
    }
}
