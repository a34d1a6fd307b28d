/*
 * Holds the extra detail text attached to an error.
 */
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Responses
{
  public class BitdefenderErrorData
  {
    [JsonProperty("details")]
    public string Details { get; set; }
  }
}
