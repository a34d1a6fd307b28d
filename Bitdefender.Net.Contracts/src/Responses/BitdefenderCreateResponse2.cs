/*
 * Response to a create call whose result is an object listing the created records and a success
 * flag.
 */
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Responses
{
  public class BitdefenderCreateResponse2 : BitdefenderResponse<CreateResult>
  {
  }

  public class CreateResult
  {
    [JsonProperty("records")]
    public string[] Records { get; set; }

    [JsonProperty("success")]
    public bool Success { get; set; }
  }
}
