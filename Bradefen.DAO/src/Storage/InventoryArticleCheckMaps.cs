/*
 * Maps InventoryArticleCheck to the InventurBuchungen table, with before and after amounts and the
 * purchase price in their own columns.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.Storage;

namespace Bradefen.DAO.Mappings.Storage
{
    public class InventoryArticleCheckMaps : ClassMap<InventoryArticleCheck>
    {
        public InventoryArticleCheckMaps()
        {
            Table("InventurBuchungen");
            Id(a => a.I3D);
            Map(a => a.AmountBefore).Column("Vorher");
            Map(a => a.AmountAfter).Column("Nachher");
            // These keys map as plain values rather than references, so NHibernate loads no
            // related inventory, storage or article.
            Map(a => a.InventoryI3D).Column("InventurI3D");
            Map(a => a.StorageI3D).Column("NebenlagerI3D");
            Map(a => a.ArticleI3D).Column("ArtikelI3D");
            Map(a => a.PurchasePrice).Column("EK");
        }
    }
}
