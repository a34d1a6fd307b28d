/*
 * Describes a storage area with a state and two descriptions, tied to a storage location both by
 * key and by a StorageLocation reference. The alias makes StorageLocation name the entity class in
 * this namespace.
 */
using System;
using Bradefen.Interfaces.Warehousing.StockManagement;
using Bradefen.Data.Entities;
using StorageLocation = Bradefen.Data.Entities.Warehousing.StockManagement.StorageLocation;

namespace Bradefen.Data.Entities.Warehousing.StockManagement
{
    [Serializable]
    public class StorageArea : PersistedEntity, IStorageArea
    {
        public virtual int I3D { get; set; }

        public virtual int State { get; set; }

        public virtual string ShortDescription { get; set; }

        public virtual string Description { get; set; }

        public virtual int StoragePlaceI3D { get; set; }

        public virtual StorageLocation StorageLocation { get; set; }

        /// <summary>
        /// The setter casts, so only StorageLocation instances or null are accepted.
        /// </summary>
        IStoragePlace IStorageArea.StorageLocation
        {
            get => StorageLocation;
            set => StorageLocation = (StorageLocation)value;
        }
    }
}
