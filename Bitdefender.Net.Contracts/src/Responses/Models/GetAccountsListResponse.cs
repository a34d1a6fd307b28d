/*
 * Response envelope whose result is one page of account list items, typed through
 * GetAccountsListResult rather than PagedResult directly.
 */
using Bitdefender.Net.Contracts.Models.Accounts;
using Bitdefender.Net.Contracts.Models.Companies;
using Bitdefender.Net.Contracts.Responses;
using Bitdefender.Net.Contracts.Results;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Responses.Models
{
  public class GetAccountsListResponse : BitdefenderResponse<GetAccountsListResult>
  {
  }
}
