/*
 * One page of account list items, carrying the paging fields inherited from PagedResult.
 */
using Bitdefender.Net.Contracts.Models.Accounts;

namespace Bitdefender.Net.Contracts.Results
{
  public class GetAccountsListResult : PagedResult<AccountListItem>
  {
  }
}
