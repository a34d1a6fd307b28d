/*
 * Wraps one page of credit voucher previews with Count, CurrentPage and PageCount; it has no
 * data-contract attributes.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.CreditVoucher
{
    using System.Collections.Generic;

    public class CreditVoucherPreviewListThroughPagingDTO
    {
        public int Count { get; set; }

        public int CurrentPage { get; set; }

        public int PageCount { get; set; }

        public IList<CreditVoucherPreviewDTO> Result { get; set; }
    }
}
