using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Storage
{
    /// <summary>
    /// Logische Instanz der Tabelle tbinventur_gesperrt
    /// </summary>
    [Serializable]
    public class InventoryClosedStorage : PersistedEntity
    {
        /// <summary>
        /// Lagerort
        /// </summary>
        public virtual int I3D
        {
            // Row linking one storage to one inventory; StorageI3D and InventoryI3D carry the
            // meaning, the I3D only the row.
            get;
            set;
        }
        /// <summary>
        /// Lager
        /// </summary>
        public virtual int StorageI3D
        {
            get;
            set;
        }
        /// <summary>
        /// Inventur
        /// </summary>
        public virtual int InventoryI3D
        {
            get;
            set;
        }
    }
}
