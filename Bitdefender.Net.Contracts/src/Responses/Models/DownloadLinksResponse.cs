/*
 * Response envelope whose result deserialises into DownloadLinksResult from the reports models.
 */
using Bitdefender.Net.Contracts.Models.Reports;
using Bitdefender.Net.Contracts.Responses;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Responses.Models
{
  public class DownloadLinksResponse : BitdefenderResponse<DownloadLinksResult>
  {
  }
}
