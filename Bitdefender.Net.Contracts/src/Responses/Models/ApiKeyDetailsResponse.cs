/*
 * Response envelope whose result deserialises into ApiKeyDetails.
 */
using Bitdefender.Net.Contracts.Models.General;
using Bitdefender.Net.Contracts.Responses;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Responses.Models
{
  public class ApiKeyDetailsResponse : BitdefenderResponse<ApiKeyDetails>
  {
  }
}
