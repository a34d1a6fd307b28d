/*
 * Seeds a fixed set of internal module categories and resolves categories by name, blocking
 * synchronously on the session's async DAO calls. Seeding compares the enum names in a hard-coded
 * list against the stored internal categories and creates only the absent ones, taking German
 * display texts from a switch. The favorites grouping builds on ModuleBL.GetModuleFavorites and
 * returns category objects built in memory, each holding the user's favorite modules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.DAO;
using Bradefen.Data.Entities.Modules;
using Bradefen.Interfaces.UI.Modules;

namespace Bradefen.BusinessLogic.Modules
{
    public class ModuleCategoryBL : BaseBL
    {
        #region Constructor

        public ModuleCategoryBL(DAOSession session) : base(session)
        {

        }

        #endregion

        public ModuleCategory GetCategoryByName(string name)
        {
            // The name is matched as a substring, not for equality, so "Data" fits both "BaseData"
            // and "DataExchange", and which of them comes back is left to GetEntity.
            return Session.GetGenericDAO<ModuleCategory>().GetEntity(f => f.Name.Contains(name)).GetAwaiter().GetResult();
        }

        public void CreateInternalCategories()
        {
            // Only these categories are seeded. Ticket, Automate, Production and
            // QM have display texts but are not created here.
            var categories = new List<BradefenModuleCategory>
            {
                BradefenModuleCategory.Purchasing, BradefenModuleCategory.Sales, BradefenModuleCategory.Billing,
                BradefenModuleCategory.Administration, BradefenModuleCategory.BaseData, BradefenModuleCategory.DataExchange,
                BradefenModuleCategory.Controlling, BradefenModuleCategory.Logistic, BradefenModuleCategory.MyBradefen,
                BradefenModuleCategory.PasswordManager
            };

            var dbModuleCategories = Session.GetGenericDAO<ModuleCategory>().GetList(f => f.Internal == true).GetAwaiter().GetResult();
            // A category counts as present when an internal row's Name equals the enum name
            // ignoring case, so a stored "sales" covers Sales; non-internal rows are not loaded
            // and so never count.
            var missingModuleCategories = categories.Where(f => dbModuleCategories.FirstOrDefault(x => string.Compare(x.Name, f.ToString(), StringComparison.OrdinalIgnoreCase) == 0) == null).ToList();

            // When nothing is missing, no save and no flush happen.
            if (missingModuleCategories.Count > 0)
            {
                foreach (var item in missingModuleCategories)
                {
                    var moduleCategory = new ModuleCategory();
                    moduleCategory.Name = item.ToString();
                    moduleCategory.DisplayText = DoGetDisplayTextForCategory(item);
                    moduleCategory.Internal = true;

                    // Each category is saved with both extra flags set to false, and a single
                    // FlushChanges follows the loop after all of the saves.
                    Session.GetGenericDAO<ModuleCategory>().SaveOrUpdate(moduleCategory, false, false).GetAwaiter().GetResult();
                }

                Session.FlushChanges().GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// Maps each category to its German display text; a value without a case throws, so a
        /// category added to the seed list needs a case here first or seeding fails.
        /// </summary>
        private string DoGetDisplayTextForCategory(BradefenModuleCategory category)
        {
            switch (category)
            {
                case BradefenModuleCategory.Purchasing:
                    return "Einkauf";
                case BradefenModuleCategory.Ticket:
                    return "Ticket";
                case BradefenModuleCategory.Sales:
                    return "Vertrieb";
                case BradefenModuleCategory.Administration:
                    return "Administration";
                case BradefenModuleCategory.BaseData:
                    return "Stammdaten";
                case BradefenModuleCategory.Controlling:
                    return "Controlling/Auswertung";
                case BradefenModuleCategory.DataExchange:
                    return "Datenaustausch";
                case BradefenModuleCategory.Logistic:
                    return "Logistik";
                case BradefenModuleCategory.MyBradefen:
                    return "MyBradefen";
                case BradefenModuleCategory.Billing:
                    return "Abrechnung";
                case BradefenModuleCategory.PasswordManager:
                    return "Passwort Manager";
                case BradefenModuleCategory.Automate:
                    return "Automatisierung";
                case BradefenModuleCategory.Production:
                    return "Produktion";
                case BradefenModuleCategory.QM:
                    return "Qualitätsmanagement";
                default:
                    throw new ArgumentOutOfRangeException("Unknown category: \"" + category.ToString() + "\"");
            }
        }

        public List<ModuleCategory> GetModuleFavoritesGroupedByCategory(Bradefen.Data.Entities.Administration.AppUser currentUser)
        {
            // Favorites arrive as modules, in the order GetModuleFavorites returns them.
            var moduleBL = new ModuleBL(Session);
            var favorites = moduleBL.GetModuleFavorites(currentUser);

            //put all the favorites into their respective categories
            var modulesGroupedByCategory = new List<ModuleCategory>();
            foreach (var favorite in favorites)
            {
                // Favorites without a category are left out of the result.
                if (favorite.Category == null) continue;

                // Groups are keyed by category I3D and appear in order of first use, so favorites
                // A (category 5), B (category 7) and C (category 5) give [5: A, C] and [7: B].
                var category = modulesGroupedByCategory.FirstOrDefault(f => f.I3D == favorite.Category.I3D);
                if (category == null)
                {
                    // A fresh object that copies the stored category's fields is used, so its
                    // Modules collects only this user's favorites.
                    category = new ModuleCategory();
                    modulesGroupedByCategory.Add(category);
                    category.I3D = favorite.Category.I3D;
                    category.Internal = favorite.Category.Internal;
                    category.Name = favorite.Category.Name;
                    category.DisplayText = favorite.Category.DisplayText;
                }

                category.Modules.Add(favorite);
            }

            return modulesGroupedByCategory;
        }
    }
}
