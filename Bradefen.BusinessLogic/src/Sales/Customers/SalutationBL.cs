/*
 * Lists, loads, saves and deletes contact salutations through the DAO session passed to the base
 * class. Deletion first counts AccountAddressContact rows whose SalutationI3D equals the
 * salutation's I3D. The salutation is removed only when that count is zero; otherwise an error
 * Result is returned instead of throwing.
 */
using System;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces.BL;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Accounts;
using NHibernate.Linq;
using System.Linq;
using Bradefen.DAO;
using Bradefen.Data.Entities.Mail;

namespace Bradefen.BusinessLogic.Sales.Customers
{
    public class SalutationBL : BaseBL
    {
        public SalutationBL(DAOSession session) : base(session)
        {
        }

        public async Task<IList<ContactSalutation>> GetContactSalutations()
        {
            var result = await Session.GetGenericDAO<ContactSalutation>()
                .GetList();
            return result;
        }

        public async Task<ContactSalutation> GetContactSalutation(int key)
        {
            // Loads by key straight from the underlying NHibernate session, so the result is null
            // when no row has that key.
            var result = await Session.GetSession().GetAsync<ContactSalutation>(key);
            return result;
        }

        public async Task<ContactSalutation> SaveContactSalutation(ContactSalutation salutation)
        {
            var result = await Session.GetGenericDAO<ContactSalutation>()
                .SaveOrUpdate(salutation);
            return result;
        }

        public async Task<Result> DeleteContactSalutation(ContactSalutation salutation)
        {
            int countOfConnectedEntry = await Session.GetGenericDAO<AccountAddressContact>()
                .Query()
                .Where(f => f.SalutationI3D == salutation.I3D)
                .CountAsync();

            if (countOfConnectedEntry == 0)
            {
                await Session.GetGenericDAO<ContactSalutation>().Delete(salutation);
                return Result.AsSuccess();
            }
            else
            {
                // Nothing is deleted in this branch, and the message is handed back to the caller
                // inside the Result.
                return Result.AsError("Couldn´t be deleted, because the salutation is used by contacts");
            }
        }
    }
}
