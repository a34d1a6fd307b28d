/*
 * Maps the Kontakte entity to dbo.Kontakte through FluentNHibernate, in the same pattern as the
 * Anschrif map: the constructor declares the table, the I3D identifier and each column, and
 * NHibernate reads these declarations when the map is registered. Every non-identifier property is
 * nullable. The many columns ending in I3D are mapped with Map as plain values rather than
 * References, so no associations or joins come from this map.
 */
using System.Linq.Expressions;
using Bradefen.DAO.TemporaryEntities;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TemporaryEntities;

public class KontakteMaps : ClassMap<Kontakte>
{
    public KontakteMaps()
    {
        Table("Kontakte");
        // Schema qualifies the table with dbo, so generated SQL names dbo.Kontakte whatever the
        // connection's default schema is.
        Schema("dbo");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ErstelltVonI3D).Column("ErstelltVonI3D").Nullable();
        Map(m => m.GeaendertVonI3D).Column("GeaendertVonI3D").Nullable();
        Map(m => m.Status).Column("Status").Nullable();
        Map(m => m.Nummer).Column("Nummer").Nullable();
        // Name allows 240 characters; only ImportBezeichnung in this map is longer, at 500.
        Map(m => m.Name).Column("Name")
            .Length(240).Nullable();
        Map(m => m.KonzernI3D).Column("KonzernI3D").Nullable();
        // These ids are plain scalar columns, so loading a Kontakte never loads other entities for
        // them.
        Map(m => m.TaetDirI3D).Column("TaetDirI3D").Nullable();
        Map(m => m.Betreuer1I3D).Column("Betreuer1I3D").Nullable();
        Map(m => m.Betreuer2I3D).Column("Betreuer2I3D").Nullable();
        Map(m => m.VertriebssteuerungI3D).Column("VertriebssteuerungI3D").Nullable();
        Map(m => m.VertriebsgebietI3D).Column("VertriebsgebietI3D").Nullable();
        Map(m => m.HerkunftI3D).Column("HerkunftI3D").Nullable();
        Map(m => m.RootDirI3D).Column("RootDirI3D").Nullable();
        Map(m => m.ImportPersonalI3D).Column("ImportPersonalI3D").Nullable();
        Map(m => m.Tel1).Column("Tel1")
            .Length(30).Nullable();
        Map(m => m.Fax1).Column("Fax1")
            .Length(30).Nullable();
        Map(m => m.EMail1).Column("EMail1")
            .Length(255).Nullable();
        Map(m => m.URL1).Column("URL1")
            .Length(255).Nullable();
        Map(m => m.MailDirI3D).Column("MailDirI3D").Nullable();
        Map(m => m.AkqWiedervorlage).Column("AkqWiedervorlage").Nullable();
        Map(m => m.AkqWiedervorlageArt).Column("AkqWiedervorlageArt").Nullable();
        Map(m => m.AkqWiedervorlageDauer).Column("AkqWiedervorlageDauer").Nullable();
        Map(m => m.ErstelltVersion).Column("ErstelltVersion")
            .Length(20).Nullable();
        Map(m => m.ErstelltDatum).Column("ErstelltDatum").Nullable();
        // GeaendertDatum takes no length, like the other date columns here.
        Map(m => m.GeaendertDatum).Column("GeaendertDatum")
            .Nullable();
        Map(m => m.GeaendertVersion).Column("GeaendertVersion")
            .Length(20).Nullable();
        Map(m => m.ImportBezeichnung).Column("ImportBezeichnung")
            .Length(500).Nullable();
        Map(m => m.ImportDatum).Column("ImportDatum").Nullable();
        Map(m => m.AkqWiedervorlageDatum).Column("AkqWiedervorlageDatum").Nullable();
    }
}
