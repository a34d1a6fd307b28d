/*
 * Builds a storage place query step by step from a filter and writes a storage place through the
 * session, flushing at once. Each filter field that is set adds one Where clause, so the criteria
 * combine with AND, and a null filter returns every storage place. Results are sorted by Name and
 * handed out as IStoragePlace.
 */
using System.Collections.Generic;
using System.Linq;
using Bradefen.Data.Entities.Storage;
using Bradefen.Interfaces.Repositories.Warehousing.StockManagement;
using Bradefen.Interfaces.Warehousing.StockManagement;
using NHibernate.Linq;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO.Repositories.Warehousing
{
    /// <summary>
    /// Storage places, read through a filter (every given criterion must match) and written through one upsert call.
    /// </summary>
    public class StoragePlaceRepository : BaseDAO, IStoragePlaceRepository
    {
        public StoragePlaceRepository(ISession session) : base(session)
        {
        }

        public IList<IStoragePlace> GetStoragePlaces(StoragePlaceFilter filter)
        {
            IQueryable<StoragePlace> query = Session.Query<StoragePlace>();
            if (filter != null)
            {
                if (filter.I3D.HasValue)
                {
                    // The value is copied into a local so that the LINQ expression holds a plain
                    // int instead of the nullable filter property.
                    int i3D = filter.I3D.Value;
                    query = query.Where(p => p.I3D == i3D);
                }
                if (filter.I3Ds != null)
                {
                    // ToList fixes the ids before the query runs; an empty list matches no storage
                    // place, while a null list leaves this criterion out.
                    var i3Ds = filter.I3Ds.ToList();
                    query = query.Where(p => i3Ds.Contains(p.I3D));
                }
                if (filter.State.HasValue)
                {
                    int state = filter.State.Value;
                    query = query.Where(p => p.State == state);
                }
                if (filter.SecondaryStockI3D.HasValue)
                {
                    int stockI3D = filter.SecondaryStockI3D.Value;
                    query = query.Where(p => p.StorageI3D == stockI3D);
                }
            }
            // The first ToList runs the query, and Cast then turns the StoragePlace entities into
            // the interface list.
            return query.OrderBy(p => p.Name).ToList().Cast<IStoragePlace>().ToList();
        }

        public IStoragePlace SaveOrUpdateStoragePlace(IStoragePlace storagePlace)
        {
            // Flush sends the insert or update at once, and the same instance that was passed in
            // is returned.
            Session.SaveOrUpdate(storagePlace);
            Session.Flush();
            return storagePlace;
        }
    }
}
