/*
 * Wraps one page of feed entries in Result with Count, CurrentPage and PageCount, and holds no
 * paging logic.
 */
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.SocialMedia;

public class SocialMediaFeedThroughPagingDTO
{
    public int Count { get; set; }

    public int CurrentPage { get; set; }

    public int PageCount { get; set; }

    public IList<SocialMediaFeedDTO> Result { get; set; }
}
