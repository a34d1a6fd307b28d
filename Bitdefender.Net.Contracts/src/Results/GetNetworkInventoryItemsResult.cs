/*
 * One page of network inventory items, plus a flag telling whether more records follow this page.
 */
using Newtonsoft.Json;
using Bitdefender.Net.Contracts.Models.Network;

namespace Bitdefender.Net.Contracts.Results;

public class GetNetworkInventoryItemsResult : PagedResult<NetworkInventoryItem>
{
  [JsonProperty("hasMoreRecords")]
  public bool HasMoreRecords { get; set; }
}
