using Bradefen.Data.Entities.Storage;

namespace Bradefen.DAO.Mappings.Storage
{
    /// <summary>
    /// The groups of a stock count (table InventurGruppen), keyed to the count by InventurI3D as Inventory2Maps' Groups are.
    /// The other columns are named as the properties (FluentNHibernate's default).
    /// </summary>
    public class InventoryGroup2Maps : BaseMaps<InventoryGroup2>
    {
        public InventoryGroup2Maps()
        {
            Table("InventurGruppen");
            Map(a => a.InventoryI3D).Column("InventurI3D");
            Map(a => a.IsAutoCreated);
            Map(a => a.Description);
            Map(a => a.WarehouseI3D);
            Map(a => a.IsClosed);
        }
    }
}
