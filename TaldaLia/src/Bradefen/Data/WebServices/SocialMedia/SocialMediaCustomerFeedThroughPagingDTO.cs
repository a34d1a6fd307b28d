/*
 * Wraps one page of customer feed entries in Result together with Count, CurrentPage and
 * PageCount, and holds no paging logic.
 */
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.SocialMedia;

public class SocialMediaCustomerFeedThroughPagingDTO
{
    public int Count { get; set; }

    public int CurrentPage { get; set; }

    public int PageCount { get; set; }

    public IList<SocialMediaCustomerFeedDTO> Result { get; set; }
}
