using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.DAO.Repositories.Accounts;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Accounts;

namespace Bradefen.BusinessLogic.WebServices.Accounts
{
    /// <summary>
    /// Accounts for remote clients and the customer sync.
    /// </summary>
    public class AccountWebServiceBL : BaseBL
    {
        public AccountWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Builds a new, unsaved account. Its type is <paramref name="accountTypeI3D"/>, else the first active type
        /// of kind <paramref name="defaultAccountType"/>. With <paramref name="createAccountTypeData"/> the account
        /// gets that type (with new customer data for a customer type); otherwise it is a plain account without type.
        /// The account number is <paramref name="desiredNumber"/> when given, not held by another account and
        /// <paramref name="onlySetCustomerI3D"/> is not set; else the next free number. The customer data takes
        /// <paramref name="desiredNumber"/> as number and external customer id, else the next free customer number.
        /// </summary>
        public async Task<Result<AccountDTO>> CreateNewAccount(LoggedInUser user, int? accountTypeI3D, AccountTypeKind? defaultAccountType,
            bool mixMode, bool createAccountTypeData = true, int? desiredNumber = null, bool onlySetCustomerI3D = false)
        {
            var account = new AccountDTO
            {
                IsActive = true,
                CreatedDate = DateTime.Now,
                AccountTypes = new List<AccountTypeToAccountDTO>(),
                Addresses = new List<AccountAddressDTO>()
            };

            var accounts = Session.GetGenericDAO<Account>();
            var numberIsFree = desiredNumber.HasValue && await accounts.GetCountOfRecords(a => a.Number == desiredNumber.Value) == 0;
            account.Number = numberIsFree && !onlySetCustomerI3D
                ? desiredNumber.Value
                : (await accounts.Query().Select(a => (int?)a.Number).MaxAsync() ?? 0) + 1;

            if (!createAccountTypeData)
            {
                return Result<AccountDTO>.AsSuccess(account);
            }

            var typeResult = await new AccountTypeRepository(Session.GetSession()).GetAccountTypes(new AccountTypeFilter
            {
                AccountTypeI3Ds = accountTypeI3D.HasValue ? new List<int> { accountTypeI3D.Value } : null,
                Kind = accountTypeI3D.HasValue ? null : defaultAccountType ?? AccountTypeKind.Customer,
                IsActive = accountTypeI3D.HasValue ? null : true
            });
            if (typeResult.Status != ResultStatus.Success)
            {
                return Result<AccountDTO>.AsError(typeResult.Message);
            }

            var accountType = typeResult.Data.First();
            var typeToAccount = new AccountTypeToAccountDTO { AccountType = ObjectMapper.Map<Bradefen.Data.Entities.Accounts.AccountType, AccountTypeDTO>(accountType) };
            if (accountType.Kind == AccountTypeKind.Customer)
            {
                typeToAccount.CustomerData = new AccountCustomerDTO
                {
                    Number = desiredNumber ?? (await Session.GetGenericDAO<AccountCustomer>().Query().Select(c => (int?)c.Number).MaxAsync() ?? 0) + 1,
                    ExternalCustomerI3D = desiredNumber
                };
                account.ExternalCustomerI3D = desiredNumber;
            }

            account.AccountTypes.Add(typeToAccount);
            return Result<AccountDTO>.AsSuccess(account);
        }
    }
}
