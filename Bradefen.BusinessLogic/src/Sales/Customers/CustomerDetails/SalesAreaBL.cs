/*
 * Provides listing, bulk synchronisation, single upsert, deletion and lookup of SalesArea records
 * over a DAOSession, blocking on each asynchronous DAO call with GetAwaiter().GetResult(). The
 * bulk update matches incoming areas to stored ones by I3D, copies Name and FullName onto the
 * matches, deletes unmatched stored rows, flushes, then saves what is left of the input. Deletion
 * is refused while any Account still references the area.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.CustomerArea.CustomerDetails;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using System;
using System.Linq;

namespace Bradefen.BusinessLogic.Sales.Customers.CustomerDetails
{
    public class SalesAreaBL : BaseBL
    {
        public SalesAreaBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Loads all sales areas.
        /// </summary>
        /// <returns>List of SalesArea</returns>
        public IList<SalesArea> LoadAllSalesAreas()
        {
            // The full list is fetched first and then sorted by Name in memory.
            return Session.GetGenericDAO<SalesArea>().GetList().GetAwaiter().GetResult().OrderBy(f => f.Name).ToList();
        }

        /// <summary>
        /// Gets the sales areas.
        /// </summary>
        /// <param name="appUser">The app user</param>
        public Result<IList<SalesArea>> GetSalesAreas(AppUser appUser)
        {
            List<SalesArea> list = Session.GetGenericDAO<SalesArea>().GetEntityList().GetAwaiter().GetResult().ToList();
            return Result<IList<SalesArea>>.AsSuccess(list);
        }

        /// <summary>
        /// Updates the sales areas.
        /// </summary>
        /// <param name="appUser">The app user</param>
        /// <param name="salesAreas">The sales areas</param>
        public Result UpdateSalesAreas(AppUser appUser, IList<SalesArea> salesAreas)
        {
            List<SalesArea> salesAreasFromDatabase = Session.GetGenericDAO<SalesArea>().GetEntityList().GetAwaiter().GetResult().ToList();
            foreach (SalesArea salesAreaFromDatabase in salesAreasFromDatabase)
            {
                // Incoming areas are matched to stored ones by I3D; if two incoming areas share an
                // I3D, FirstOrDefault picks the first and the other stays in the list.
                SalesArea salesAreaUpdate = salesAreas.FirstOrDefault(salesArea => salesArea.I3D == salesAreaFromDatabase.I3D);
                if (salesAreaUpdate != null)
                {
                    salesAreaFromDatabase.Name = salesAreaUpdate.Name;
                    salesAreaFromDatabase.FullName = salesAreaUpdate.FullName;
                    Session.GetGenericDAO<SalesArea>().SaveOrUpdate(salesAreaFromDatabase, false, false);
                    // Removing the matched item changes the caller's list, so the caller must pass
                    // a modifiable list. After the loop, the list holds only areas with no stored
                    // counterpart, and these are the ones saved below.
                    salesAreas.Remove(salesAreaUpdate);
                }
                else
                {
                    // A stored area missing from the input is deleted, so an empty input list
                    // deletes every stored area.
                    Session.GetGenericDAO<SalesArea>().Delete(salesAreaFromDatabase, false);
                }
            }

            // Pending updates and deletes are flushed before the remaining areas are saved.
            Session.FlushChanges();

            foreach (SalesArea salesArea in salesAreas)
            {
                Session.GetGenericDAO<SalesArea>().Save(salesArea);
            }

            return Result.AsSuccess();
        }

        public Result<int> UpdateSalesArea(AppUser appUser, SalesArea salesArea)
        {
            SalesArea salesAreaFromDatabase = Session.GetGenericDAO<SalesArea>().GetEntity(salesAreaUpdate => salesAreaUpdate.I3D == salesArea.I3D).GetAwaiter().GetResult();
            SalesArea returnSalesArea;

            // When no stored row has this I3D, the incoming object is saved as a new record
            // instead.
            if (salesAreaFromDatabase != null)
            {
                salesAreaFromDatabase.Name = salesArea.Name;
                salesAreaFromDatabase.FullName = salesArea.FullName;
                returnSalesArea = Session.GetGenericDAO<SalesArea>().SaveOrUpdate(salesAreaFromDatabase, true, false).GetAwaiter().GetResult();
            }
            else
            {
                returnSalesArea = Session.GetGenericDAO<SalesArea>().Save(salesArea).GetAwaiter().GetResult();
            }

            // Both paths return the I3D of the entity that the DAO call gave back.
            return Result<int>.AsSuccess(returnSalesArea.I3D);
        }

        public Result DeleteSalesArea(AppUser appUser, SalesArea salesArea)
        {
            // Counts the accounts that point at this area; any count above zero blocks the delete.
            int customerCount = Session.GetGenericDAO<Account>().Query().Count(account => account.SalesAreaI3D == salesArea.I3D);

            if (customerCount > 0)
            {
                return Result.AsError("Couldn't be deleted, because the sales area is used by customers");
            }

            Session.GetGenericDAO<SalesArea>().Delete(salesArea, true);

            return Result.AsSuccess();
        }

        public SalesArea LoadSalesArea(System.Linq.Expressions.Expression<Func<SalesArea, bool>> expression)
        {
            // The caller supplies the filter, and the result is whatever GetEntity yields for it.
            SalesArea loadSalesArea = this.Session.GetGenericDAO<SalesArea>().GetEntity(expression).GetAwaiter().GetResult();
            return loadSalesArea;
        }
        
        public SalesArea SaveSalesArea(SalesArea salesArea)
        {
            // Uses the same SaveOrUpdate flags as UpdateSalesArea and returns the DAO's entity.
            return this.Session.GetGenericDAO<SalesArea>().SaveOrUpdate(salesArea, true, false).GetAwaiter().GetResult();
        }
    }
}
