using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using System.Linq.Expressions;
using Bradefen.Interfaces.Repositories.Warehousing.StockManagement;

namespace Bradefen.BusinessLogic.Warehousing.StockManagement
{
    /// <summary>
    /// Business logic for storage areas
    /// </summary>
    public class StorageAreaBL : BaseBL
    {
        /// <summary>
        /// Creates new storage area bl from session
        /// </summary>
        /// <param name="session"></param>
        public StorageAreaBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Gets storage area by his i3d
        /// </summary>
        /// <param name="i3D">Storage area id</param>
        /// <returns>Storage area</returns>
        public StorageArea GetStorageAreaByI3D(int i3D)
        {
            Guard.NotNegativeOrZero(i3D, "i3D");
            return Session.GetGenericDAO<StorageArea>().GetById(i3D).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets list of storage areas by expression
        /// </summary>
        /// <param name="expression">Expression</param>
        /// <returns>The list of storage areas</returns>
        public IList<StorageArea> GetStorageAreas(Expression<Func<StorageArea, bool>> expression)
        {
            var list = Session.GetGenericDAO<StorageArea>().GetList(expression).GetAwaiter().GetResult();

            var _storagePlaceBL = new StoragePlaceBL(Session);

            // Each area costs one extra storage place query plus one secondary stock lookup per
            // linked stock, so a large result list multiplies round trips.
            foreach(var stoarageArea in list)
            {
                var filter = new StoragePlaceFilter();
                // If StoragePlaceI3D is null the filter carries no id; what the repository then
                // returns, and so which location is attached, depends on its handling of an empty
                // filter.
                filter.I3D = stoarageArea.StoragePlaceI3D;
                // An area whose place matches nothing gets a null StorageLocation rather than an
                // error.
                stoarageArea.StorageLocation = _storagePlaceBL.GetStorageLocations(filter).FirstOrDefault();
            }

            return list;
        }

        /// <summary>
        /// Create expression for storage area filter
        /// </summary>
        /// <param name="filter">Storage area filter</param>
        /// <returns>Predicate</returns>
        public Expression<Func<StorageArea, bool>> CreateStorageAreaExpression(StorageAreaFilter filter)
        {
            if (filter == null)
            {
                throw new Exception("invalid StorageArea Filter");
            }

            // Starting from an always-true predicate lets each set filter field be and-ed on; an
            // empty filter therefore matches every storage area.
            Expression<Func<StorageArea, bool>> expression = x => true;

            if (filter.I3D.HasValue)
            {
                expression = expression.And(x => x.I3D == filter.I3D);
            }

            if (filter.State.HasValue)
            {
                expression = expression.And(x => x.State == filter.State);
            }

            if (filter.StorageLocationI3D.HasValue)
            {
                // This navigates through StorageLocation, so the query provider must be able to
                // translate that path for the mapped entity.
                expression = expression.And(x => x.StorageLocation.I3D == filter.StorageLocationI3D);
            }

            // An empty but non-null I3Ds list still adds the condition and so matches no areas at
            // all.
            if (filter.I3Ds != null)
            {
                // The closure captures the filter object, so changing filter.I3Ds before the
                // expression runs changes the result.
                expression = expression.And(x => filter.I3Ds.Contains(x.I3D));
            }

            return expression;
        }

        /// <summary>
        /// Stores or updates Storage Area
        /// </summary>
        /// <param name="storageArea">StorageArea</param>
        /// <returns>StorageArea</returns>
        public StorageArea SaveOrUpdateStorageArea(StorageArea storageArea)
        {
            Guard.NotNull(storageArea, "storageArea");

            return Session.GetGenericDAO<StorageArea>().SaveOrUpdate(storageArea, true, false).GetAwaiter().GetResult();
        }
    }
}
