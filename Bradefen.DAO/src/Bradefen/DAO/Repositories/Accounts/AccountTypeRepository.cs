using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.BL;
using NHibernate;
using NHibernate.Linq;
using AccountType = Bradefen.Data.Entities.Accounts.AccountType;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO.Repositories.Accounts
{
	/// <summary>
	/// Reads account types (customer, supplier, ...) by filter.
	/// </summary>
	public class AccountTypeRepository
	{
		private readonly ISession _session;

		public AccountTypeRepository(ISession session)
		{
			_session = session;
		}

		/// <summary>
		/// The account types that match every given part of the filter (a part left null does not
		/// restrict); an error result when none matches.
		/// </summary>
		public async Task<Result<IList<AccountType>>> GetAccountTypes(AccountTypeFilter accountTypeFilter)
		{
			IQueryable<AccountType> query = _session.Query<AccountType>();
			if (accountTypeFilter?.IsActive != null)
			{
				var isActive = accountTypeFilter.IsActive.Value;
				query = query.Where(t => t.IsActive == isActive);
			}
			if (accountTypeFilter?.Kind != null)
			{
				var kind = accountTypeFilter.Kind.Value;
				query = query.Where(t => t.Kind == kind);
			}
			if (accountTypeFilter?.AccountTypeI3Ds != null)
			{
				var i3Ds = accountTypeFilter.AccountTypeI3Ds.ToList();
				query = query.Where(t => i3Ds.Contains(t.I3D));
			}

			IList<AccountType> types = await query.ToListAsync();
			return types.Count == 0
				? Result<IList<AccountType>>.AsError("No account type found for the filter.")
				: Result<IList<AccountType>>.AsSuccess(types);
		}
	}
}
