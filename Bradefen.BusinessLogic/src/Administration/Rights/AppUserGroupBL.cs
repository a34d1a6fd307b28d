/*
 * Manages user-to-group memberships and the groups themselves through the session's generic DAOs.
 * AssignAppUserToGroup validates the ids and inserts a membership only when none exists for that
 * pair. RemoveUserToGroupAssignments deletes the memberships matched by a predicate built from a
 * filter. GetGroups picks one of three lookups from a GroupFilter, groups are saved or deleted in
 * batches, and two checks decide by id or name whether a group is the administrator group.
 */
using Bradefen.BusinessLogic;
using Bradefen.Core;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Administration;
using Bradefen.DAO;
using Bradefen.Interfaces.Administration.User;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using System.Linq.Expressions;

namespace Bradefen.BusinessLogic.Administration.Rights
{
    public class AppUserGroupBL : BaseBL
    {
        internal AppUserGroupBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Ids of zero or below are rejected before any query, and a pair that is already linked
        /// returns success without writing, so repeated calls leave a single membership.
        /// </summary>
        public async Task<Result> AssignAppUserToGroup(int groupI3D, int appUserI3D)
        {
            if (groupI3D <= 0)
            {
                return Result.AsError("Die angegebene Gruppe ist ungültig");
            }

            if (appUserI3D <= 0)
            {
                return Result.AsError("Der angegebene Benutzer ist ungültig");
            }

            var existingRelation = await Session.GetGenericDAO<Data.Entities.Administration.AppUserMember>().Query()
                .Where(x => x.AppUserI3D == appUserI3D && x.GroupI3D == groupI3D).ToListAsync();

            if (existingRelation.Any())
            {
                return Result.AsSuccess();
            }

            await Session.GetGenericDAO<Data.Entities.Administration.AppUserMember>().Save(new Data.Entities.Administration.AppUserMember
            {
                AppUserI3D = appUserI3D,
                GroupI3D = groupI3D
            });
            return Result.AsSuccess();
        }

        public async Task<IList<Data.Entities.Administration.AppUserMember>> GetAppUserToGroupAssignments()
        {
            return await Session.GetGenericDAO<Data.Entities.Administration.AppUserMember>().GetEntityList();
        }

        public async Task<IList<AppGroup>> GetGroups(AppUser user, GroupFilter filter)
        {
            // The filter flags are checked in order: AllGroups wins over I3D, and I3D over
            // OwnGroups. An I3D that finds no group falls through to the OwnGroups check, and when
            // no branch returns, the result is null.
            if (filter.AllGroups == true)
            {
                return await Session.GetGenericDAO<Data.Entities.Administration.AppGroup>().GetEntityList();
            }

            if (filter.I3D != null && filter.I3D > 0)
            {
                var group = await Session.GetGenericDAO<Data.Entities.Administration.AppGroup>().GetById(filter.I3D);
                if (group != null)
                {
                    IList<Data.Entities.Administration.AppGroup> result = new List<Data.Entities.Administration.AppGroup>();
                    result.Add(group);
                    return result;
                }
            }

            if (filter.OwnGroups == true)
            {
                return await Session.GetGenericDAO<Data.Entities.Administration.AppGroup>().GetEntityList(f => f.Users.Contains(user));
            }

            return null;
        }

        public bool IsAdministratorGroup(AppGroup group)
        {
            Guard.NotNull(group, nameof(group));
            // A group counts as administrator when its id is 6 or its name is exactly
            // "Administratoren", so either one alone is enough.
            return IsAdministratorGroupI3D(group.I3D) || (group.Name == "Administratoren");
        }

        public bool IsAdministratorGroupI3D(int groupI3D)
        {
            Guard.NotNegativeOrZero(groupI3D, nameof(groupI3D));
            return groupI3D == 6;
        }

        public async Task<Result> RemoveUserToGroupAssignments(GroupUserAssignmentFilter filter)
        {
            // The predicate comes from CreateAppUserMemberExpression, so a filter with no ids set
            // matches, and deletes, every membership.
            await Session.GetGenericDAO<Data.Entities.Administration.AppUserMember>().Delete<Data.Entities.Administration.AppUserMember>(CreateAppUserMemberExpression(filter));
            return Result.AsSuccess();
        }

        public async Task<Result<List<AppGroup>>> SaveOrUpdateGroup(List<AppGroup> groups)
        {
            var savedGroups = new List<AppGroup>();

            foreach (var g in groups)
            {
                // Groups are saved one at a time in list order, and the entity that SaveOrUpdate
                // returns is what gets collected.
                savedGroups.Add(await Session.GetGenericDAO<AppGroup>().SaveOrUpdate(g, true, false));
            }

            return Result<List<AppGroup>>.AsSuccess(savedGroups);
        }

        public async Task<Result> DeleteUserGroups(List<int> groupIds)
        {
            await Session.GetGenericDAO<AppGroup>().Delete<AppGroup>(x => groupIds.Contains(x.I3D));
            return Result.AsSuccess();
        }
        private Expression<Func<AppUserMember, bool>> CreateAppUserMemberExpression(GroupUserAssignmentFilter filter)
        {
            // Starts from an always-true predicate and ANDs one Contains clause for each id list
            // that is non-empty. For example, I3Ds {5} with UserI3Ds {2, 3} gives I3D in {5} and
            // AppUserI3D in {2, 3}. Null or empty lists add nothing.
            Expression<Func<AppUserMember, bool>> expr = x => true;

            if (filter.I3Ds?.Count > 0)
            {
                expr = expr.And(x => filter.I3Ds.Contains(x.I3D));
            }

            if (filter.GroupI3Ds?.Count > 0)
            {
                expr = expr.And(x => filter.GroupI3Ds.Contains(x.GroupI3D));
            }

            if (filter.UserI3Ds?.Count > 0)
            {
                expr = expr.And(x => filter.UserI3Ds.Contains(x.AppUserI3D));
            }

            return expr;
        }
    }
}
