/*
 * Maps InventoryArticle2 to the InventurArtikels table, one scalar property per column of the same
 * name.
 */
using System;
using Bradefen.Data.Entities.Storage;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Storage
{
    public class InventoryArticle2Maps : ClassMap<InventoryArticle2>
    {
        public InventoryArticle2Maps()
        {
            base.Table("InventurArtikels");

            // Each column name equals its property name, so these Column calls restate
            // FluentNHibernate's default naming.
            base.Id(m => m.I3D).Column("I3D");
            // InventurI3D, BearbeiterI3D, ArtikelI3D and GruppeI3D are plain key values rather
            // than references, so loading a row fetches no related entities.
            base.Map(m => m.InventurI3D).Column("InventurI3D");
            base.Map(m => m.BearbeiterI3D).Column("BearbeiterI3D");
            base.Map(m => m.ArtikelI3D).Column("ArtikelI3D");
            base.Map(m => m.GruppeI3D).Column("GruppeI3D");
            // From here on the columns are marked Nullable, unlike the four key columns above.
            base.Map(m => m.LagerOrtI3D).Column("LagerOrtI3D").Nullable();
            base.Map(m => m.Status).Column("Status").Nullable();
            base.Map(m => m.Menge).Column("Menge").Nullable();
            base.Map(m => m.SerienNummerI3D).Column("SerienNummerI3D").Nullable();
            base.Map(m => m.ObjectI3D).Column("ObjectI3D").Nullable();
            base.Map(m => m.ObjectKind).Column("ObjectKind").Nullable();
        }
    }
}
