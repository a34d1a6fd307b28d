/*
 * Maps the BestPos2 entity onto the BestPos2 table for NHibernate, pairing each property with a
 * column of the same name. Fluent NHibernate finds the class, runs the constructor once while it
 * builds the session factory, and turns the calls into mapping metadata. That metadata is then
 * used for every load, insert and update of BestPos2 rows. Every column besides the identifier is
 * declared nullable, and only the string columns get a fixed length.
 */
using FluentNHibernate.Mapping;
using Bradefen.DAO.TemporaryEntities;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// The ClassMap base type ties this map to BestPos2, so the lambdas below can only name
    /// BestPos2 properties. Renaming a property without changing its lambda will not compile.
    /// </summary>
    public class BestPos2Maps : ClassMap<BestPos2>
    {
        public BestPos2Maps()
        {
            // The table name is set explicitly rather than left to naming conventions, so renaming
            // the class does not move the mapping to another table.
            this.Table("BestPos2");
            // I3D is the identifier, and no generator is chosen here, so conventions decide how
            // new keys are produced. A session keys its cached objects by this value, so two rows
            // with the same I3D would resolve to one object.
            Id(m => m.I3D).Column("I3D");
            // Nullable() only marks the column as allowing null in metadata and generated schema.
            // If a property here has a non-nullable value type, loading a row whose column is null
            // fails when NHibernate tries to assign the null.
            Map(m => m.BestKopfI3D).Column("BestKopfI3D").Nullable();
            Map(m => m.Version).Column("Version").Nullable();
            Map(m => m.Pos).Column("Pos").Nullable();
            Map(m => m.ArtikelI3D).Column("ArtikelI3D").Nullable();
            Map(m => m.Expanded).Column("Expanded").Nullable();
            Map(m => m.LieferantenCodeI3D).Column("LieferantenCodeI3D").Nullable();
            Map(m => m.RMAPosI3D).Column("RMAPosI3D").Nullable();
            Map(m => m.RabattArt).Column("RabattArt").Nullable();
            Map(m => m.RabattTextAnzeigen).Column("RabattTextAnzeigen").Nullable();
            Map(m => m.AufPosI3D).Column("AufPosI3D").Nullable();
            Map(m => m.MwStI3D).Column("MwStI3D").Nullable();
            Map(m => m.Beschaffenheit).Column("Beschaffenheit").Nullable();
            Map(m => m.BSEinheitID).Column("BSEinheitID").Nullable();
            Map(m => m.SondervereinbarungI3D).Column("SondervereinbarungI3D").Nullable();
            Map(m => m.BSGewichtseinheitID).Column("BSGewichtseinheitID").Nullable();
            Map(m => m.WEEEPflicht).Column("WEEEPflicht").Nullable();
            Map(m => m.EKAusAufPosI3D).Column("EKAusAufPosI3D").Nullable();
            Map(m => m.AuftragI3D).Column("AuftragI3D").Nullable();
            Map(m => m.Kostentraeger).Column("Kostentraeger").Nullable();
            Map(m => m.GewichtsEinheit).Column("GewichtsEinheit").Nullable();
            Map(m => m.Masseinheit).Column("Masseinheit").Nullable();
            Map(m => m.Dimension).Column("Dimension").Nullable();
            Map(m => m.UebernommenAusI3D).Column("UebernommenAusI3D").Nullable();
            Map(m => m.UebernommenAusArt).Column("UebernommenAusArt").Nullable();
            Map(m => m.UebernommenInI3D).Column("UebernommenInI3D").Nullable();
            Map(m => m.UebernommenInArt).Column("UebernommenInArt").Nullable();
            Map(m => m.Status).Column("Status").Nullable();
            Map(m => m.NebenlagerI3D).Column("NebenlagerI3D").Nullable();
            Map(m => m.Kostenstelle).Column("Kostenstelle").Nullable();
            Map(m => m.AufwandKTO).Column("AufwandKTO").Nullable();
            Map(m => m.Art).Column("Art").Nullable();
            Map(m => m.FontStyle).Column("FontStyle").Nullable();
            Map(m => m.FontSize).Column("FontSize").Nullable();
            Map(m => m.FontColor).Column("FontColor").Nullable();
            Map(m => m.Visible).Column("Visible").Nullable();
            Map(m => m.Indent).Column("Indent").Nullable();
            Map(m => m.StuecklisteI3D).Column("StuecklisteI3D").Nullable();
            Map(m => m.GrpID).Column("GrpID").Nullable();
            Map(m => m.GrpBegEnd).Column("GrpBegEnd").Nullable();
            Map(m => m.BlockID).Column("BlockID").Nullable();
            // These date columns are mapped like the rest, so their type comes from the property
            // types on BestPos2, not from this map.
            Map(m => m.LieferDatumSoll).Column("LieferDatumSoll").Nullable();
            Map(m => m.LieferDatumIst).Column("LieferDatumIst").Nullable();
            Map(m => m.TestDatum).Column("TestDatum").Nullable();
            Map(m => m.Stk).Column("Stk").Nullable();
            Map(m => m.StkGeliefert).Column("StkGeliefert").Nullable();
            Map(m => m.Menge).Column("Menge").Nullable();
            Map(m => m.Preis).Column("Preis").Nullable();
            Map(m => m.VKDruck).Column("VKDruck").Nullable();
            Map(m => m.SummeDruck).Column("SummeDruck").Nullable();
            Map(m => m.RabattGrundbetrag).Column("RabattGrundbetrag").Nullable();
            Map(m => m.RabattSatz).Column("RabattSatz").Nullable();
            Map(m => m.RabattBetrag).Column("RabattBetrag").Nullable();
            Map(m => m.EKBasis).Column("EKBasis").Nullable();
            Map(m => m.Verpackungsmenge).Column("Verpackungsmenge").Nullable();
            Map(m => m.BSBreite).Column("BSBreite").Nullable();
            Map(m => m.BSHoehe).Column("BSHoehe").Nullable();
            Map(m => m.BSGewicht).Column("BSGewicht").Nullable();
            Map(m => m.BSGewichtStk).Column("BSGewichtStk").Nullable();
            Map(m => m.StkBenoetigt).Column("StkBenoetigt").Nullable();
            Map(m => m.Zulauf).Column("Zulauf").Nullable();
            Map(m => m.MwStSatz).Column("MwStSatz").Nullable();
            Map(m => m.Laenge).Column("Laenge").Nullable();
            Map(m => m.Breite).Column("Breite").Nullable();
            Map(m => m.Hoehe).Column("Hoehe").Nullable();
            Map(m => m.GewProEinheit).Column("GewProEinheit").Nullable();
            Map(m => m.BSLaenge).Column("BSLaenge").Nullable();
            // From here on the mapped columns are strings, and Length gives their declared size
            // for schema generation and string parameters. For example, EOrderPos is declared as
            // 10 characters, so a longer value can be rejected or truncated by the database.
            Map(m => m.EOrderPos).Column("EOrderPos").Length(10).Nullable();
            Map(m => m.Artikelcode).Column("Artikelcode").Length(60).Nullable();
            // Text and Freitext share the largest declared size of 5000, so changing one without
            // the other makes them differ in schema export.
            Map(m => m.Text).Column("Text").Length(5000).Nullable();
            Map(m => m.Kreditorcode).Column("Kreditorcode").Length(100).Nullable();
            Map(m => m.Hersteller).Column("Hersteller").Length(100).Nullable();
            Map(m => m.Herstellercode).Column("Herstellercode").Length(100).Nullable();
            Map(m => m.WEEE).Column("WEEE").Length(100).Nullable();
            Map(m => m.BestellnrKunde).Column("BestellnrKunde").Length(50).Nullable();
            Map(m => m.AuftProj).Column("AuftProj").Length(50).Nullable();
            Map(m => m.AbsageGrund).Column("AbsageGrund").Length(500).Nullable();
            Map(m => m.RabattText).Column("RabattText").Length(255).Nullable();
            Map(m => m.Bestellinformation).Column("Bestellinformation").Length(200).Nullable();
            Map(m => m.Freitext).Column("Freitext").Length(5000).Nullable();
            Map(m => m.FontName).Column("FontName").Length(30).Nullable();
            Map(m => m.BSEinheit).Column("BSEinheit").Length(10).Nullable();
            Map(m => m.BSGewichtseinheit).Column("BSGewichtseinheit").Length(10).Nullable();
            // Abbuchung is declared with a length of 1, so it fits one character only.
            Map(m => m.Abbuchung).Column("Abbuchung").Length(1).Nullable();
            // EANCode is declared as 70 characters. Columns added to the table must also be added
            // here, because unmapped columns are neither read nor written.
            Map(m => m.EANCode).Column("EANCode").Length(70).Nullable();
        }
    }
}
