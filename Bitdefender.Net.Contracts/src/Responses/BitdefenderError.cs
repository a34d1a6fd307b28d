/*
 * Error object of a failed JSON-RPC response, with a numeric code, a message and optional extra
 * details.
 */
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Responses
{
  public class BitdefenderError
  {
    [JsonProperty("code")]
    public int Code { get; set; }

    [JsonProperty("message")]
    public string Message { get; set; }

    [JsonProperty("data")]
    public BitdefenderErrorData Data { get; set; }
  }
}
