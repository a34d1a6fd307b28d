/*
 * Result type with no members of its own, so it maps no JSON fields.
 */
using Newtonsoft.Json;
using Bitdefender.Net.Contracts.Models.Companies;

namespace Bitdefender.Net.Contracts.Results
{
  public class GetCompanyDetailsResult
  {
  }
}
