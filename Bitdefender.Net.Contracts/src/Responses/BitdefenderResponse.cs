/*
 * Models the JSON-RPC response envelope. It carries the request id and protocol version, an error
 * object when the call failed, and a result whose type is fixed by T in each derived response.
 */
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Responses
{
  public class BitdefenderBaseResponse : IBitdefenderResponse
  {
    [JsonProperty("id")]
    public string Id { get; set; }

    [JsonProperty("jsonrpc")]
    public string Jsonrpc { get; set; }

    /// <summary>
    /// Null values are ignored, so a successful response serialises without an error member, and a
    /// JSON null leaves the property null.
    /// </summary>
    [JsonProperty("error", NullValueHandling = NullValueHandling.Ignore)]
    public BitdefenderError Error { get; set; }
  }

  public class BitdefenderResponse<T> : BitdefenderBaseResponse
  {
    [JsonProperty("result", NullValueHandling = NullValueHandling.Ignore)]
    public T Result { get; set; }
  }

  /// <summary>
  /// Non-generic form for calls whose result stays untyped as object.
  /// </summary>
  public class BitdefenderResponse : BitdefenderResponse<object>
  {
  }
}
