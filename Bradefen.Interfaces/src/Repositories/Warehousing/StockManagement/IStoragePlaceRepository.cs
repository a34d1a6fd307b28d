/*
 * Declares a filtered read of storage places and a save-or-update that returns the storage place.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.Repositories;
using Bradefen.Interfaces.Warehousing.StockManagement;

namespace Bradefen.Interfaces.Repositories.Warehousing.StockManagement
{
    public interface IStoragePlaceRepository: IBaseRepository
    {
        IList<IStoragePlace> GetStoragePlaces(StoragePlaceFilter filter);

        /// <summary>
        /// The fully qualified parameter type names the same IStoragePlace imported above.
        /// </summary>
        IStoragePlace SaveOrUpdateStoragePlace(Bradefen.Interfaces.Warehousing.StockManagement.IStoragePlace storagePlace);
    }
}
