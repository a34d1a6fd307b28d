/*
 * Reads the saved filters of the extended account search for the calling user. It starts from
 * filters that are public or were created by the user. It then adds one equality condition for
 * each part the search filter sets, and maps the result, sorted by caption, to DTOs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Accounts.ExtendedFilters;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.Accounts.ExtendedFilters;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedFilters;

namespace Bradefen.BusinessLogic.WebServices.Accounts
{
    /// <summary>
    /// Saved filters of the extended account search for remote clients.
    /// </summary>
    public class AccountCustomFilterWebServiceBL : BaseBL
    {
        public AccountCustomFilterWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The public filters and those the user created, limited to the object kind, object and settings flag
        /// that the search filter gives; by caption.
        /// </summary>
        public async Task<Result<List<AccountCustomFilterDTO>>> GetCustomFilters(LoggedInUser user, AccountExtendedSearchFilter filter)
        {
            // Without a user the key is 0, so besides public filters only those with CreatedByI3D
            // 0 match.
            var userI3D = user?.UserI3D ?? 0;
            IQueryable<AccountCustomFilter> query = Session.GetSession().Query<AccountCustomFilter>()
                .Where(f => f.IsPublic || f.CreatedByI3D == userI3D);
            // A null search filter, or a null part of it, adds no condition.
            if (filter?.ObjectKind != null)
            {
                // The value is copied to a local, so the expression holds a plain value rather
                // than the filter.
                var kind = filter.ObjectKind.Value;
                query = query.Where(f => f.ObjectKind == kind);
            }
            if (filter?.ObjectI3D != null)
            {
                var objectI3D = filter.ObjectI3D.Value;
                query = query.Where(f => f.ObjectI3D == objectI3D);
            }
            if (filter?.IsForSetting != null)
            {
                var isForSetting = filter.IsForSetting.Value;
                query = query.Where(f => f.IsForSetting == isForSetting);
            }

            // Sorting by caption happens in the query, before the mapping.
            var filters = await query.OrderBy(f => f.Caption).ToListAsync();
            return Result<List<AccountCustomFilterDTO>>.AsSuccess(ObjectMapper.Map<List<AccountCustomFilter>, List<AccountCustomFilterDTO>>(filters));
        }
    }
}
