/*
 * Maps the KontaktePersonen entity onto the dbo.KontaktePersonen table with FluentNHibernate. The
 * constructor registers the key and each mapped property with a column of the same name, marks
 * every property column nullable, and sets a maximum length on the text columns. NHibernate reads
 * these registrations when its session factory is built, so a property that has no Map call here
 * is neither loaded nor saved.
 */
using Bradefen.DAO.TemporaryEntities;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    public class KontaktePersonenMaps : ClassMap<KontaktePersonen>
    {
        public KontaktePersonenMaps()
        {
            Table("KontaktePersonen");
            // Schema pins the table to dbo whatever the connection's default schema is. The
            // Kreditor mapping sets no schema, so it follows the default.
            Schema("dbo");
            // No GeneratedBy is given here, so key handling follows FluentNHibernate's convention
            // for the key's type. This differs from Kreditor, where the caller must assign I3D.
            Id(m => m.I3D).Column("I3D");
            // Length(int.MaxValue) removes the size cap, so Bild is treated as an unbounded large
            // value rather than a fixed-width column.
            Map(m => m.Bild).Column("Bild").Length(int.MaxValue).Nullable();
            Map(m => m.ErstelltVonI3D).Column("ErstelltVonI3D").Nullable();
            Map(m => m.GeaendertVonI3D).Column("GeaendertVonI3D").Nullable();
            Map(m => m.Status).Column("Status").Nullable();
            Map(m => m.KontakteAnschriftenI3D).Column("KontakteAnschriftenI3D").Nullable();
            Map(m => m.Standard).Column("Standard").Nullable();
            Map(m => m.TitelI3D).Column("TitelI3D").Nullable();
            Map(m => m.AnredeI3D).Column("AnredeI3D").Nullable();
            Map(m => m.AbteilungI3D).Column("AbteilungI3D").Nullable();
            Map(m => m.Mailing1).Column("Mailing1").Nullable();
            Map(m => m.Mailing2).Column("Mailing2").Nullable();
            Map(m => m.ErstelltDatum).Column("ErstelltDatum").Nullable();
            Map(m => m.GeaendertDatum).Column("GeaendertDatum").Nullable();
            Map(m => m.Geburtstag).Column("Geburtstag").Nullable();
            Map(m => m.ErstelltVersion).Column("ErstelltVersion").Length(20).Nullable();
            Map(m => m.GeaendertVersion).Column("GeaendertVersion").Length(20).Nullable();
            Map(m => m.Kommentar).Column("Kommentar").Length(1000).Nullable();
            // Name and Vorname are capped at 60 each. A Kreditor Name may hold up to 240
            // characters, so copying one into a contact can exceed this limit.
            Map(m => m.Name).Column("Name").Length(60).Nullable();
            Map(m => m.Vorname).Column("Vorname").Length(60).Nullable();
            Map(m => m.AbteilungText).Column("AbteilungText").Length(255).Nullable();
            Map(m => m.EMail1).Column("EMail1").Length(255).Nullable();
            Map(m => m.EMail2).Column("EMail2").Length(255).Nullable();
            // Tel1 to Tel3, Tel5, Fax1 and Fax2 all share a 30-character limit, the same as Fon
            // and Fax in the Kreditor mapping.
            Map(m => m.Tel5).Column("Tel5").Length(30).Nullable();
            Map(m => m.Kommentar2).Column("Kommentar2").Length(255).Nullable();
            Map(m => m.Kommentar3).Column("Kommentar3").Length(255).Nullable();
            Map(m => m.BildExt).Column("BildExt").Length(5).Nullable();
            Map(m => m.Beruf).Column("Beruf").Length(100).Nullable();
            Map(m => m.Tel1).Column("Tel1").Length(30).Nullable();
            Map(m => m.Tel2).Column("Tel2").Length(30).Nullable();
            Map(m => m.Tel3).Column("Tel3").Length(30).Nullable();
            Map(m => m.Fax1).Column("Fax1").Length(30).Nullable();
            Map(m => m.Fax2).Column("Fax2").Length(30).Nullable();
            Map(m => m.IsDsgvoDeleted).Column("IsDsgvoDeleted").Nullable();
            Map(m => m.DsgvoDeletedEmployeeI3D).Column("DsgvoDeletedEmployeeI3D").Nullable();
            Map(m => m.DsgvoDeletedDate).Column("DsgvoDeletedDate").Nullable();
            Map(m => m.AccountAddressContactReferenceI3D).Column("AccountAddressContactReferenceI3D").Nullable();
        }
    }
}
