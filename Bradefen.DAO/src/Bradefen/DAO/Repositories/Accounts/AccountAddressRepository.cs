using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Interfaces.BL;
using NHibernate;
using NHibernate.Linq;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO.Repositories.Accounts
{
	/// <summary>
	/// Reads the addresses of an account, each with its contacts.
	/// </summary>
	public class AccountAddressRepository
	{
		private readonly ISession _session;

		public AccountAddressRepository(ISession session)
		{
			_session = session;
		}

		/// <summary>
		/// The addresses of the account (only the active ones when <paramref name="onlyActive"/> is set),
		/// default address first, with their contacts filled in.
		/// </summary>
		public async Task<Result<IList<AccountAddress>>> GetAccountAddresses(int accountI3D, bool onlyActive)
		{
			IQueryable<AccountAddress> query = _session.Query<AccountAddress>().Where(a => a.AccountI3D == accountI3D);
			if (onlyActive)
			{
				query = query.Where(a => a.IsActive);
			}

			IList<AccountAddress> addresses = await query.OrderByDescending(a => a.IsDefault).ThenBy(a => a.I3D).ToListAsync();
			var addressI3Ds = addresses.Select(a => a.I3D).ToList();
			var contacts = addressI3Ds.Count == 0
				? new List<AccountAddressContact>()
				: await _session.Query<AccountAddressContact>().Where(c => addressI3Ds.Contains(c.AccountAddressI3D)).ToListAsync();
			foreach (var address in addresses)
			{
				address.Contacts = contacts.Where(c => c.AccountAddressI3D == address.I3D).ToList();
			}

			return Result<IList<AccountAddress>>.AsSuccess(addresses);
		}
	}
}
