/*
 * Generic response envelope whose result is one page of TItem items.
 */
using Bitdefender.Net.Contracts.Results;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Responses.Models
{
  public class GetPagedListResponse<TItem> : BitdefenderResponse<PagedResult<TItem>>
  {
  }
}
