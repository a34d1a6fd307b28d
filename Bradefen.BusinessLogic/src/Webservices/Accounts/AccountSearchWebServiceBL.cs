using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Accounts;
using Bradefen.DAO;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.Accounts;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;
using Alias = TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers.ExtendedFilterJoinClauseHelper;

namespace Bradefen.BusinessLogic.WebServices.Accounts;

/// <summary>
/// The account search for remote clients, a page of rows at a time (see <see cref="AccountSearchBL"/>).
/// </summary>
public class AccountSearchWebServiceBL : BaseBL
{
    public AccountSearchWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<AccountSearchItemDTOPagingDTO>> SearchAccountsThroughPaging(LoggedInUser user, AccountSearchFilter filter, int page, int entriesPerPage)
    {
        return ToDTO(await new AccountSearchBL(Session).SearchAccounts(user?.User, filter, page, entriesPerPage));
    }

    /// <summary>
    /// The rows of the accounts the filter tree selects. Its nodes write their conditions and joins in SQL against the
    /// helper's aliases; the accounts, their customer and supplier parts, addresses, contacts and type keys are joined
    /// under those aliases here (a query chosen here: the tree has the nodes, not the query around them; its SQL is
    /// SQL Server's, as the nodes' is). OnlyDefaultAddress, OnlyDefaultAddressContact and HasMailing1/2 restrict the
    /// rows; the advertising, substitute and custom-filter options are not applied (nothing says on what).
    /// </summary>
    public async Task<Result<AccountSearchItemDTOPagingDTO>> SearchAccountsExtendedThroughPaging(LoggedInUser user, AccountSearchExtendedFilter filter, int page, int entriesPerPage)
    {
        filter ??= new AccountSearchExtendedFilter();
        var query = Session.GetGenericDAO<AccountSearchItem>().Query();
        if (filter.FilterNode != null)
        {
            var queryInfo = new ExtendedFilterQuery();
            var where = filter.FilterNode.BuildWhereClause(queryInfo);
            var sql = "SELECT DISTINCT " + Alias.AccountAlias + ".I3D FROM dbo.Accounts " + Alias.AccountAlias
                      + "\r\nLEFT OUTER JOIN (SELECT t.AccountI3D, MAX(t.AccountCustomerI3D) AS AccountCustomerI3D, MAX(t.AccountSupplierI3D) AS AccountSupplierI3D,"
                      + "\r\n\tREPLACE((SELECT '#' + CAST(x.AccountTypeI3D AS varchar) + '#;' FROM dbo.AccountTypeToAccounts x WHERE x.AccountI3D = t.AccountI3D GROUP BY x.AccountTypeI3D for xml path ('')) +';',';;','') AS AccountTypeI3Ds"
                      + "\r\nFROM dbo.AccountTypeToAccounts t GROUP BY t.AccountI3D) " + Alias.AccountTypeToAccountAlias + " ON " + Alias.AccountTypeToAccountAlias + ".AccountI3D = " + Alias.AccountAlias + ".I3D"
                      + "\r\nLEFT OUTER JOIN dbo.AccountCustomers " + Alias.AccountCustomerAlias + " ON " + Alias.AccountCustomerAlias + ".I3D = " + Alias.AccountTypeToAccountAlias + ".AccountCustomerI3D"
                      + "\r\nLEFT OUTER JOIN dbo.AccountSuppliers " + Alias.AccountSupplierAlias + " ON " + Alias.AccountSupplierAlias + ".I3D = " + Alias.AccountTypeToAccountAlias + ".AccountSupplierI3D"
                      + "\r\nLEFT OUTER JOIN dbo.AccountAddresses " + Alias.AccountAddressAlias + " ON " + Alias.AccountAddressAlias + ".AccountI3D = " + Alias.AccountAlias + ".I3D"
                      + (filter.OnlyDefaultAddress ? " AND " + Alias.AccountAddressAlias + ".IsDefault = 1" : "")
                      + "\r\nLEFT OUTER JOIN dbo.AccountAddressContacts " + Alias.AccountAddressContactAlias + " ON " + Alias.AccountAddressContactAlias + ".AccountAddressI3D = " + Alias.AccountAddressAlias + ".I3D"
                      + (filter.OnlyDefaultAddressContact ? " AND " + Alias.AccountAddressContactAlias + ".IsDefault = 1" : "")
                      + "\r\n" + filter.FilterNode.GetJoinClause()
                      + (string.IsNullOrWhiteSpace(where) ? "" : "\r\nWHERE " + where);
            var sqlQuery = Session.GetSession().CreateSQLQuery(sql);
            foreach (var parameter in queryInfo.GetParameters())
                sqlQuery.SetParameter(parameter.ParameterName, parameter.Value);
            var accountI3Ds = await sqlQuery.ListAsync<int>();
            query = query.Where(x => accountI3Ds.Contains(x.I3D));
        }

        if (filter.OnlyDefaultAddress) query = query.Where(x => x.IsDefaultAddress);
        if (filter.OnlyDefaultAddressContact) query = query.Where(x => x.IsDefaultAddressContact);
        if (filter.HasMailing1 != null) query = query.Where(x => x.AddressContactMailing1 == filter.HasMailing1);
        if (filter.HasMailing2 != null) query = query.Where(x => x.AddressContactMailing2 == filter.HasMailing2);
        return ToDTO(await new AccountSearchBL(Session).SearchAccounts(query, page, entriesPerPage));
    }

    private static Result<AccountSearchItemDTOPagingDTO> ToDTO(Result<PagingList<IAccountSearchItem>> result)
    {
        return result.Status != ResultStatus.Success
            ? Result<AccountSearchItemDTOPagingDTO>.AsError(result.Message)
            : Result<AccountSearchItemDTOPagingDTO>.AsSuccess(ObjectMapper.Map<PagingList<IAccountSearchItem>, AccountSearchItemDTOPagingDTO>(result.Data));
    }
}
