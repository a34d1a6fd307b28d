using Bradefen.Data.Entities.Sales.CustomerAssets.AssetLocks;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.AssetLocks
{
    /// <summary>
    /// The lock columns of a receipt head table (number, version and the user holding the lock); each lock mapping sets its table.
    /// </summary>
    public abstract class AssetLockMaps<T> : BaseMaps<T> where T : AssetLock
    {
        protected AssetLockMaps()
        {
            Map(f => f.Number).Column("Nummer");
            Map(f => f.Version).Column("Version");
            Map(f => f.Lockuser).Column("LockUser");
        }
    }
}
