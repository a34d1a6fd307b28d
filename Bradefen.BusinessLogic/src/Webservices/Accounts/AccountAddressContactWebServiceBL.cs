using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Accounts;

namespace Bradefen.BusinessLogic.WebServices.Accounts
{
    /// <summary>
    /// Contacts of account addresses for remote clients.
    /// </summary>
    public class AccountAddressContactWebServiceBL : BaseBL
    {
        public AccountAddressContactWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Builds a new, unsaved, active contact of the address; it is the default contact when the address has no
        /// active default contact yet.
        /// </summary>
        public async Task<Result<AccountAddressContactDTO>> CreateNewAccountAddressContact(LoggedInUser user, int accountAddressI3D, bool mixMode)
        {
            var hasDefault = await Session.GetGenericDAO<AccountAddressContact>()
                .GetCountOfRecords(c => c.AccountAddressI3D == accountAddressI3D && c.IsDefault && c.IsActive) > 0;
            return Result<AccountAddressContactDTO>.AsSuccess(new AccountAddressContactDTO
            {
                AccountAddressI3D = accountAddressI3D,
                IsActive = true,
                IsDefault = !hasDefault,
                CreatedDate = DateTime.Now
            });
        }

        /// <summary>
        /// The contacts of the address when one is given, else of every address of the account.
        /// </summary>
        public async Task<Result<IList<AccountAddressContactDTO>>> GetAccountAddressContacts(int? accountI3D, int? accountAddressI3D, bool mixMode)
        {
            if (accountAddressI3D == null && accountI3D == null)
            {
                return Result<IList<AccountAddressContactDTO>>.AsError("An account or an address is required.");
            }

            var session = Session.GetSession();
            IQueryable<AccountAddressContact> query = session.Query<AccountAddressContact>();
            if (accountAddressI3D.HasValue)
            {
                var addressI3D = accountAddressI3D.Value;
                query = query.Where(c => c.AccountAddressI3D == addressI3D);
            }
            else
            {
                var addressI3Ds = session.Query<AccountAddress>().Where(a => a.AccountI3D == accountI3D.Value).Select(a => a.I3D);
                query = query.Where(c => addressI3Ds.Contains(c.AccountAddressI3D));
            }

            var contacts = await query.OrderBy(c => c.I3D).ToListAsync();
            return Result<IList<AccountAddressContactDTO>>.AsSuccess(ObjectMapper.Map<List<AccountAddressContact>, List<AccountAddressContactDTO>>(contacts));
        }
    }
}
