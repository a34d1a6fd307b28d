/*
 * Fluent NHibernate mapping that stores receipt order versions in OrderVersions, on top of the
 * shared receipt order base mappings.
 */
using Bradefen.Data.Entities.Sales.Receipts.Orders;

namespace Bradefen.DAO.Mappings.Sales.Receipts.Orders
{
    public class ReceiptOrderVersionMaps : ReceiptOrderBaseMaps<ReceiptOrderVersion>
    {
        public ReceiptOrderVersionMaps()
            : base()
        {
            Table("OrderVersions");
            Map(f => f.OriginalI3D).Column("OriginalI3D").Not.Nullable();



            // Items load on demand, sorted by InternalPosition; with Cascade.None, saving or
            // deleting a version leaves its items untouched.
            HasMany(f => f.Items)
                .KeyColumn("ReceiptVersionI3D")
                .LazyLoad()
                .OrderBy("InternalPosition")
                .Cascade.None();
        }
    }
}
