/*
 * Response envelope whose result is one page of network inventory items.
 */
using Newtonsoft.Json;
using Bitdefender.Net.Contracts.Responses;

namespace Bitdefender.Net.Contracts.Results;

public class GetNetworkInventoryItemsResponse : BitdefenderResponse<GetNetworkInventoryItemsResult>
{
}
