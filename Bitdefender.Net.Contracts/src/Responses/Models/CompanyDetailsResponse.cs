/*
 * Response envelope whose result deserialises into CompanyDetails.
 */
using Bitdefender.Net.Contracts.Models.Companies;
using Bitdefender.Net.Contracts.Responses;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Responses.Models
{
  public class CompanyDetailsResponse : BitdefenderResponse<CompanyDetails>
  {
  }
}
