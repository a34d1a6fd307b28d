/*
 * Response to a create call whose result is a single string.
 */
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Responses
{
  public class BitdefenderCreateResponse : BitdefenderResponse<string>
  {
  }
}
