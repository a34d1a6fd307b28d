using Bradefen.BusinessLogic.WebServices;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.DAO.Repositories.Warehousing;
using Bradefen.Data.Entities.Storage;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using Bradefen.Interfaces.Repositories.Warehousing.StockManagement;
using Bradefen.Interfaces.Warehousing.StockManagement;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.BusinessLogic.Warehousing.StockManagement
{
    /// <summary>
    /// Business logic for storage place
    /// </summary>
    public class StoragePlaceBL : BaseBL
    {
        private IStoragePlaceRepository _storagePlaceRepository;

        /// <summary>
        /// Creates new StoragePlaceBL from session
        /// </summary>
        /// <param name="session">DAO Session</param>
        public StoragePlaceBL(DAOSession session) : base(session)
        {
            _storagePlaceRepository = Session.GetDAO<StoragePlaceRepository>();
        }

        /// <summary>
        /// Gets storage place by his id
        /// </summary>
        /// <param name="i3D">Storage place id</param>
        /// <returns>Storage place</returns>
        public StoragePlace GetStoragePlaceByI3D(int i3D)
        {
            Guard.NotNegativeOrZero(i3D, "i3D");
            return Session.GetGenericDAO<StoragePlace>().GetById(i3D).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets list of storage places
        /// </summary>
        /// <param name="filter">Storage place filter</param>
        /// <returns>The list of storage places</returns>
        public IList<IStoragePlace> GetStoragePlaces(StoragePlaceFilter filter)
        {
            return _storagePlaceRepository.GetStoragePlaces(filter);
        }

        /// <summary>
        /// Stores or updates Storage Place
        /// </summary>
        /// <param name="storagePlace">StoragePlace</param>
        /// <returns>StoragePlace</returns>
        public IStoragePlace SaveOrUpdateStoragePlace(StoragePlace storagePlace)
        {
            Guard.NotNull(storagePlace, "storagePlace");

            return _storagePlaceRepository.SaveOrUpdateStoragePlace(storagePlace);
        }

        /// <summary>
        /// Gets list of storage locations
        /// </summary>
        /// <param name="filter">Storage place filter</param>
        /// <returns>The list of storage locations</returns>
        public IList<StorageLocation> GetStorageLocations(StoragePlaceFilter filter)
        {
            // The cast assumes every IStoragePlace the repository returns is a StoragePlace; any
            // other implementation throws InvalidCastException here.
            var storagePlaces = _storagePlaceRepository.GetStoragePlaces(filter).Cast<StoragePlace>().ToList();

            // Mapping keeps one location per place in the same order, so callers taking the first
            // element get the first place the repository returned.
            var storageLocations = ObjectMapper.Map<IList<StoragePlace>, IList<StorageLocation>>(storagePlaces);

            foreach(var storageLocation in storageLocations)
            {
                // Places without a linked stock keep whatever SecondaryStock the mapper produced
                // instead of a lookup.
                if (storageLocation.StorageI3D.HasValue)
                {
                    // The lookup matches SecondaryStock.I3D against the location's StorageI3D; a
                    // missing row leaves whatever GetEntity returns for no match.
                    storageLocation.SecondaryStock = Session.GetGenericDAO<SecondaryStock>().GetEntity(x => x.I3D == storageLocation.StorageI3D).GetAwaiter().GetResult();
                }
            }

            // Copies into a fresh list so the caller does not hold the mapper's result collection.
            return storageLocations.ToList();
        }
    }
}
