/*
 * Maps the LiGutPos entity onto the LiGutPos table with FluentNHibernate, so NHibernate can load
 * and save its rows. Every mapping is set up in the constructor: a key on I3D and a long list of
 * ordinary columns. Each column is named after its property and marked nullable, and string
 * columns also get a maximum length.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.DbEntities;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// ClassMap&lt;LiGutPos&gt; ties this map to the entity type. FluentNHibernate builds the
    /// mapping by creating an instance of this class, so all setup has to happen in the
    /// constructor.
    /// </summary>
    public class LiGutPosMaps : ClassMap<LiGutPos>
    {
        /// <summary>
        /// The Map calls in this constructor have no dependencies on each other, so their order
        /// doesn't matter. A new column needs both a property on LiGutPos and a Map call here, or
        /// NHibernate will neither read nor write it.
        /// </summary>
        public LiGutPosMaps()
        {
            // The table name is given explicitly, so renaming the entity class does not change
            // which table is queried.
            this.Table("LiGutPos");

            //ID
            this.Id(m => m.I3D).Column("I3D");

            //Attributes
            this.Map(m => m.LiGutKopfI3D).Column("LiGutKopfI3D").Nullable();
            // Each explicit Column call keeps the SQL column name fixed even if the property is
            // renamed. Nullable lets the column be NULL in any schema generated from this mapping.
            this.Map(m => m.Version).Column("Version").Nullable();
            this.Map(m => m.Pos).Column("Pos").Nullable();
            this.Map(m => m.ArtikelI3D).Column("ArtikelI3D").Nullable();
            this.Map(m => m.Expanded).Column("Expanded").Nullable();
            this.Map(m => m.WEEEPflicht).Column("WEEEPflicht").Nullable();
            this.Map(m => m.RMAPosI3D).Column("RMAPosI3D").Nullable();
            this.Map(m => m.KalkKopfI3D).Column("KalkKopfI3D").Nullable();
            this.Map(m => m.Dimension).Column("Dimension").Nullable();
            this.Map(m => m.MwStI3D).Column("MwStI3D").Nullable();
            this.Map(m => m.SondervereinbarungI3D).Column("SondervereinbarungI3D").Nullable();
            this.Map(m => m.Beschaffenheit).Column("Beschaffenheit").Nullable();
            this.Map(m => m.BSEinheitID).Column("BSEinheitID").Nullable();
            this.Map(m => m.BSGewichtseinheitID).Column("BSGewichtseinheitID").Nullable();

            // These mappings follow the same pattern as those above: one nullable column per
            // property, named after it. Only the string mappings further down add a Length.
            this.Map(m => m.NebenlagerI3D).Column("NebenlagerI3D").Nullable();
            this.Map(m => m.Gebucht).Column("Gebucht").Nullable();
            this.Map(m => m.EKAusAufPosI3D).Column("EKAusAufPosI3D").Nullable();
            this.Map(m => m.AuftragI3D).Column("AuftragI3D").Nullable();
            this.Map(m => m.GewichtsEinheit).Column("GewichtsEinheit").Nullable();
            this.Map(m => m.Masseinheit).Column("Masseinheit").Nullable();
            this.Map(m => m.FontColor).Column("FontColor").Nullable();
            this.Map(m => m.UebernommenAusI3D).Column("UebernommenAusI3D").Nullable();
            this.Map(m => m.UebernommenAusArt).Column("UebernommenAusArt").Nullable();
            this.Map(m => m.UebernommenInI3D).Column("UebernommenInI3D").Nullable();
            this.Map(m => m.UebernommenInArt).Column("UebernommenInArt").Nullable();
            this.Map(m => m.Status).Column("Status").Nullable();
            this.Map(m => m.Kostenstelle).Column("Kostenstelle").Nullable();
            this.Map(m => m.Kostentraeger).Column("Kostentraeger").Nullable();
            this.Map(m => m.AufwandKTO).Column("AufwandKTO").Nullable();
            this.Map(m => m.Art).Column("Art").Nullable();
            this.Map(m => m.FontStyle).Column("FontStyle").Nullable();
            this.Map(m => m.FontSize).Column("FontSize").Nullable();
            this.Map(m => m.Visible).Column("Visible").Nullable();
            this.Map(m => m.Indent).Column("Indent").Nullable();
            this.Map(m => m.StuecklisteI3D).Column("StuecklisteI3D").Nullable();
            this.Map(m => m.GrpID).Column("GrpID").Nullable();
            this.Map(m => m.GrpBegEnd).Column("GrpBegEnd").Nullable();
            this.Map(m => m.BlockID).Column("BlockID").Nullable();
            this.Map(m => m.LieferDatumSoll).Column("LieferDatumSoll").Nullable();
            this.Map(m => m.LieferDatumIst).Column("LieferDatumIst").Nullable();
            this.Map(m => m.LieferscheinDatum).Column("LieferscheinDatum").Nullable();
            this.Map(m => m.ExportDate).Column("ExportDate").Nullable();
            this.Map(m => m.Stk).Column("Stk").Nullable();
            this.Map(m => m.Menge).Column("Menge").Nullable();
            this.Map(m => m.StkWareneingang).Column("StkWareneingang").Nullable();
            this.Map(m => m.Preis).Column("Preis").Nullable();
            this.Map(m => m.VKDruck).Column("VKDruck").Nullable();
            this.Map(m => m.SummeDruck).Column("SummeDruck").Nullable();
            this.Map(m => m.StkKalkuliert).Column("StkKalkuliert").Nullable();
            this.Map(m => m.StkBestellt).Column("StkBestellt").Nullable();
            this.Map(m => m.GewProEinheit).Column("GewProEinheit").Nullable();
            this.Map(m => m.BSLaenge).Column("BSLaenge").Nullable();
            this.Map(m => m.BSBreite).Column("BSBreite").Nullable();
            this.Map(m => m.BSHoehe).Column("BSHoehe").Nullable();
            this.Map(m => m.BSGewicht).Column("BSGewicht").Nullable();
            this.Map(m => m.BSGewichtStk).Column("BSGewichtStk").Nullable();
            this.Map(m => m.MwStSatz).Column("MwStSatz").Nullable();
            this.Map(m => m.Fracht).Column("Fracht").Nullable();
            this.Map(m => m.Versicherung).Column("Versicherung").Nullable();
            this.Map(m => m.Laenge).Column("Laenge").Nullable();
            this.Map(m => m.Breite).Column("Breite").Nullable();
            this.Map(m => m.Hoehe).Column("Hoehe").Nullable();
            // Length sets the size of a string column for schema generation and for the parameters
            // NHibernate sends. For example, Artikelcode is limited to 60 characters, and whether
            // longer input is rejected or cut off depends on the database.
            this.Map(m => m.Artikelcode).Column("Artikelcode").Length(60).Nullable();
            // Text and Freitext share the largest size in this map, 5000 characters, so they are
            // the columns meant for long free-form content.
            this.Map(m => m.Text).Column("Text").Length(5000).Nullable();
            this.Map(m => m.Kreditorcode).Column("Kreditorcode").Length(100).Nullable();
            this.Map(m => m.Hersteller).Column("Hersteller").Length(100).Nullable();
            this.Map(m => m.Herstellercode).Column("Herstellercode").Length(100).Nullable();
            this.Map(m => m.Freitext).Column("Freitext").Length(5000).Nullable();
            this.Map(m => m.WEEE).Column("WEEE").Length(100).Nullable();
            this.Map(m => m.BestellnrKunde).Column("BestellnrKunde").Length(50).Nullable();
            this.Map(m => m.AuftProj).Column("AuftProj").Length(50).Nullable();
            this.Map(m => m.FontName).Column("FontName").Length(30).Nullable();
            this.Map(m => m.LieferscheinNr).Column("LieferscheinNr").Length(500).Nullable();

            // BSEinheit and BSGewichtseinheit have length 10 and sit next to the BSEinheitID and
            // BSGewichtseinheitID columns mapped earlier.
            this.Map(m => m.BSEinheit).Column("BSEinheit").Length(10).Nullable();
            this.Map(m => m.BSGewichtseinheit).Column("BSGewichtseinheit").Length(10).Nullable();
            // A length of 1 makes Abbuchung a single-character column, so any value written to it
            // must fit in one character.
            this.Map(m => m.Abbuchung).Column("Abbuchung").Length(1).Nullable();
            // EANCode is the last mapped column and has length 70. The constructor ends here, so
            // NHibernate ignores any LiGutPos property not listed above when it reads or writes
            // the table.
            this.Map(m => m.EANCode).Column("EANCode").Length(70).Nullable();
        }
    }
}
