/*
 * Holds one page of a listed result as the API returns it: the page number, the page count, the
 * page size, the overall total and the items on this page.
 */
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Results
{
  public class PagedResult<T>
  {
    [JsonProperty("page")]
    public int Page { get; set; }

    [JsonProperty("pagesCount")]
    public int PagesCount { get; set; }

    [JsonProperty("perPage")]
    public int PerPage { get; set; }

    [JsonProperty("total")]
    public int Total { get; set; }

    /// <summary>
    /// Newtonsoft leaves this null when the JSON has no items field.
    /// </summary>
    [JsonProperty("items")]
    public T[] Items { get; set; }
  }
}
