/*
 * Reads the modules sorted by display text and keeps an employee's favorite modules as
 * ModuleFavorite rows, each with a Sort position. Both write methods find the current favorites by
 * the employee's I3D through the injected session and flush before returning, so their changes
 * reach the database at once. SaveModuleFavorites rewrites the whole list, while
 * UpdateModuleFavorite adds or removes a single entry and appends a new one after the highest
 * Sort.
 */
using System.Collections.Generic;
using System.Linq;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Modules;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO.Repositories.ApplicationUI
{
    /// <summary>
    /// Modules of the application and the favorites a user's employee keeps of them.
    /// </summary>
    public class ModuleRepository : BaseDAO, IBaseRepository
    {
        public ModuleRepository(ISession session) : base(session)
        {
        }

        public IList<Module> GetModules()
        {
            return Session.Query<Module>().OrderBy(m => m.DisplayText).ToList();
        }

        /// <summary>
        /// Replaces the favorites of the user's employee by the given modules, in their order.
        /// </summary>
        public bool SaveModuleFavorites(AppUser currentUser, IList<Module> favorites)
        {
            // A user without an employee has no favorites to keep, so false is returned and the
            // stored rows stay untouched.
            if (currentUser?.Employee == null)
            {
                return false;
            }

            int employeeI3D = currentUser.Employee.I3D;
            // ToList runs the query once, so the rows are deleted from a fixed list rather than
            // from a live query result.
            foreach (var old in Session.Query<ModuleFavorite>().Where(f => f.Employee.I3D == employeeI3D).ToList())
            {
                Session.Delete(old);
            }

            // Sort numbers follow the list order from 0, so three modules get 0, 1 and 2; a null
            // list only clears the favorites.
            int sort = 0;
            foreach (var module in favorites ?? new List<Module>())
            {
                Session.Save(new ModuleFavorite { Employee = currentUser.Employee, Module = module, Sort = sort++ });
            }

            Session.Flush();

            return true;
        }

        /// <summary>
        /// Adds the module with the given GUID to the favorites of the user's employee, or removes it.
        /// </summary>
        public Result UpdateModuleFavorite(AppUser currentUser, string moduleGUID, bool isFavorite)
        {
            if (currentUser?.Employee == null)
            {
                return Result.AsError("Der Benutzer hat keinen Mitarbeiter.");
            }

            var module = Session.Query<Module>().FirstOrDefault(m => m.ModuleGuid == moduleGUID);
            if (module == null)
            {
                return Result.AsError($"Das Modul {moduleGUID} existiert nicht.");
            }

            int employeeI3D = currentUser.Employee.I3D;
            var favorites = Session.Query<ModuleFavorite>().Where(f => f.Employee.I3D == employeeI3D).ToList();
            var existing = favorites.Where(f => f.Module != null && f.Module.I3D == module.I3D).ToList();

            // Adding a module that is already a favorite changes nothing, while removing deletes
            // every matching row.
            if (isFavorite && existing.Count == 0)
            {
                // The new entry goes after the highest Sort, not after the count: favorites with
                // Sort 0 and 5 give the new one 6.
                int sort = favorites.Count == 0 ? 0 : favorites.Max(f => f.Sort) + 1;
                Session.Save(new ModuleFavorite { Employee = currentUser.Employee, Module = module, Sort = sort });
            }
            else if (!isFavorite)
            {
                existing.ForEach(Session.Delete);
            }

            Session.Flush();

            return Result.AsSuccess();
        }
    }
}
