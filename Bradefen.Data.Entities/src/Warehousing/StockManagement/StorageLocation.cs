/*
 * Describes a storage location with a state, name and description, an optional storage key and a
 * reference to its SecondaryStock entity, and serves as the IStoragePlace that StorageArea points
 * to.
 */
using System;
using Bradefen.Interfaces.Warehousing.StockManagement;
using Bradefen.Data.Entities;
using SecondaryStock = Bradefen.Data.Entities.Warehousing.StockManagement.SecondaryStock;

namespace Bradefen.Data.Entities.Warehousing.StockManagement
{
    [Serializable]
    public class StorageLocation : PersistedEntity, IStoragePlace
    {
        public virtual int I3D { get; set; }

        public virtual int? StorageI3D { get; set; }

        public virtual int State { get; set; }

        public virtual string Description { get; set; }

        public virtual string Name { get; set; }

        public virtual SecondaryStock SecondaryStock { get; set; }
    }
}
