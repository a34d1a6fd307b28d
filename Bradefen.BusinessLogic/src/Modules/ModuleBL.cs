/*
 * Applies business rules to modules and to a user's module favorites, and runs synchronously by
 * blocking on the session's async DAO calls. Internal modules reported from outside are
 * synchronised into the database, using ModuleCategoryBL to resolve each category by name.
 * Favorite reads go through the generic DAO and favorite writes through ModuleRepository, and the
 * write outcomes become Result values with German error texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.DAO.Repositories.ApplicationUI;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Modules;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Modules
{
    public class ModuleBL : BaseBL
    {
        #region Constructor

        public ModuleBL(DAOSession session) : base(session)
        {

        }

        #endregion

        /// <summary>
        /// Prüft, ob alle übergebenen internen Module in der DB angekommen sind. Falls nicht, erstellen wir die fehlenden.
        /// </summary>
        public void DoCreateMissingInternalModulesInDB(List<ModuleClass> modules)
        {
            // Only internal modules are loaded, so a GUID that matches only a non-internal module
            // still counts as missing and produces a new internal row.
            var dbModules = Session.GetGenericDAO<Module>().GetList(f => f.Internal == true).GetAwaiter().GetResult();
            // GUIDs are compared ignoring case, so an incoming "ABC-1" counts as present when the
            // database holds "abc-1".
            var missingModules = modules.Where(f => dbModules.Any(d => d.ModuleGuid.Equals(f.ModuleGuid, StringComparison.OrdinalIgnoreCase)) == false).ToList();

            foreach (var missingModule in missingModules)
            {
                var newModule = new Module
                {
                    ModuleGuid = missingModule.ModuleGuid,
                    DisplayText = missingModule.ModuleName,
                    Category = new ModuleCategoryBL(Session).GetCategoryByName(missingModule.Category),
                    Internal = true
                };

                // Each new module is saved on its own as the loop runs.
                Session.GetGenericDAO<Module>().SaveOrUpdate(newModule).GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// Liefert die Favoriten des Benutzers als Module zurück
        /// </summary>
        public List<Module> GetModuleFavorites(AppUser currentUser)
        {
            // Favorites are matched on the user's Employee, and only their Module is kept.
            return Session.GetGenericDAO<ModuleFavorite>().GetList(f => f.Employee == currentUser.Employee).GetAwaiter().GetResult().Select(s => s.Module).ToList();
        }

        public IList<Module> GetModules()
        {
            var repo = this.Session.GetDAO<ModuleRepository>();
            return repo.GetModules();
        }

        public Result SaveModuleFavorites(AppUser currentUser, IList<Module> favorites)
        {
            var repo = this.Session.GetDAO<ModuleRepository>();
            var succesful = repo.SaveModuleFavorites(currentUser, favorites);

            // The repository's bool becomes either a success Result or a fixed error text.
            if (succesful) {
                return Result.AsSuccess();
            }
            else
            {
                return Result.AsError("Die Favoriten konnten nicht gespeichert werden.");
            }
        }

        public Result UpdateModuleFavorite(AppUser currentUser, string moduleGUID, bool isFavorite)
        {
            Guard.NotNull(currentUser, nameof(currentUser));
            Guard.NotNullOrWhiteSpace(moduleGUID, nameof(moduleGUID));
            Guard.NotNull(isFavorite, nameof(isFavorite));

            var repo = Session.GetDAO<ModuleRepository>();
            var result = repo.UpdateModuleFavorite(currentUser, moduleGUID, isFavorite);

            // Any non-success result from the repository is replaced by a generic error, which
            // drops the repository's own message; a success result is passed through unchanged.
            if(result.Status != ResultStatus.Success)
            {
                return Result.AsError("Der Favorite konnte nicht geändert werden.");
            }

            return result;
        }
    }
}
