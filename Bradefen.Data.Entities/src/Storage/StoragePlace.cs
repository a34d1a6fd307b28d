/*
 * A named place inside a storage. StorageI3D is nullable, so a place can exist with no storage.
 */
using System;
using Bradefen.Interfaces.Warehousing.StockManagement;

namespace Bradefen.Data.Entities.Storage
{
    [Serializable]
    public class StoragePlace : PersistedEntity, IStoragePlace
    {
        public virtual int I3D
        {
            get;
            set;
        }

        public virtual string Description
        {
            get;
            set;
        }

        public virtual string Name
        {
            get;
            set;
        }

        public virtual int? StorageI3D
        {
            get;
            set;
        }

        public virtual int State
        {
            get;
            set;
        }

        /// <summary>
        /// Joins Name and Description with one space, and a null part becomes empty. Example: Name
        /// "A1", Description null gives "A1 "; Name "A1", Description "oben" gives "A1 oben".
        /// </summary>
        public virtual string PlaceName
        {
            get
            {
                return $"{Name} {Description}";
            }
        }
    }
}
