/*
 * Describes to NHibernate, through FluentNHibernate's fluent API, how a KalkPos entity is stored
 * as a row of the KalkPos table. The constructor registers one identifier column and then a long
 * run of property-to-column mappings, each naming its column explicitly and marking it nullable,
 * with the later string columns also given a maximum length. No relations, components or custom
 * types are mapped, so properties ending in I3D or ID, other than the key, are loaded as plain
 * values rather than as associated entities.
 */
using Bradefen.DAO.TemporaryEntities;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Deriving from ClassMap&lt;KalkPos&gt; is what lets FluentNHibernate treat this class as the
    /// mapping for KalkPos, which lives in another namespace, hence the using directive above.
    /// </summary>
    public class KalkPosMaps : ClassMap<KalkPos>
    {
        /// <summary>
        /// Every mapping call sits in the constructor because FluentNHibernate reads the mapping by
        /// instantiating this class; the calls only record configuration and touch no database.
        /// </summary>
        public KalkPosMaps()
        {
            // The table name is given explicitly, so renaming the entity class does not change
            // which table is read and written.
            this.Table("KalkPos");

            // NHibernate uses I3D to tell rows apart when loading and updating, and as the key in
            // the session's identity map. No generator is set, so the strategy is
            // FluentNHibernate's default for the property's type.
            this.Id(f => f.I3D)
                .Column("I3D");

            // Each Map call binds one property to one column; naming the column, even where it
            // equals the property name, keeps it fixed if the property is renamed. Nullable sets
            // not-null to false, so NHibernate's nullability check at flush accepts null here and
            // schema export would create a nullable column.
            this.Map(m => m.KalkKopfI3D)
                .Column("KalkKopfI3D")
                .Nullable();

            this.Map(m => m.Version)
                .Column("Version")
                .Nullable();

            this.Map(m => m.Pos)
                .Column("Pos")
                .Nullable();

            this.Map(m => m.ArtikelI3D)
                .Column("ArtikelI3D")
                .Nullable();

            this.Map(m => m.Expanded)
                .Column("Expanded")
                .Nullable();

            this.Map(m => m.WEEEPflicht)
                .Column("WEEEPflicht")
                .Nullable();

            this.Map(m => m.StkGutgeschrieben)
                .Column("StkGutgeschrieben")
                .Nullable();

            this.Map(m => m.RMAPosI3D)
                .Column("RMAPosI3D")
                .Nullable();

            this.Map(m => m.DistributorID)
                .Column("DistributorID")
                .Nullable();

            this.Map(m => m.IsReverseCharge)
                .Column("IsReverseCharge")
                .Nullable();

            this.Map(m => m.Dimension)
                .Column("Dimension")
                .Nullable();

            this.Map(m => m.MwStI3D)
                .Column("MwStI3D")
                .Nullable();

            this.Map(m => m.SondervereinbarungI3D)
                .Column("SondervereinbarungI3D")
                .Nullable();

            this.Map(m => m.Beschaffenheit)
                .Column("Beschaffenheit")
                .Nullable();

            this.Map(m => m.BSEinheitID)
                .Column("BSEinheitID")
                .Nullable();

            this.Map(m => m.BSGewichtseinheitID)
                .Column("BSGewichtseinheitID")
                .Nullable();

            this.Map(m => m.NebenlagerI3D)
                .Column("NebenlagerI3D")
                .Nullable();

            // Like every other column in this map, Gebucht has no Not.Nullable, so the mapping
            // enforces no required field; any such rule must come from the database or the code
            // filling the entity.
            this.Map(m => m.Gebucht)
                .Column("Gebucht")
                .Nullable();

            this.Map(m => m.EKAusAufPosI3D)
                .Column("EKAusAufPosI3D")
                .Nullable();

            this.Map(m => m.AuftragI3D)
                .Column("AuftragI3D")
                .Nullable();

            this.Map(m => m.GewichtsEinheit)
                .Column("GewichtsEinheit")
                .Nullable();

            this.Map(m => m.Masseinheit)
                .Column("Masseinheit")
                .Nullable();

            this.Map(m => m.FontColor)
                .Column("FontColor")
                .Nullable();

            this.Map(m => m.UebernommenAusI3D)
                .Column("UebernommenAusI3D")
                .Nullable();

            this.Map(m => m.UebernommenAusArt)
                .Column("UebernommenAusArt")
                .Nullable();

            this.Map(m => m.UebernommenInI3D)
                .Column("UebernommenInI3D")
                .Nullable();

            this.Map(m => m.UebernommenInArt)
                .Column("UebernommenInArt")
                .Nullable();

            this.Map(m => m.Status)
                .Column("Status")
                .Nullable();

            this.Map(m => m.Kostenstelle)
                .Column("Kostenstelle")
                .Nullable();

            this.Map(m => m.Kostentraeger)
                .Column("Kostentraeger")
                .Nullable();

            this.Map(m => m.AufwandKTO)
                .Column("AufwandKTO")
                .Nullable();

            this.Map(m => m.Art)
                .Column("Art")
                .Nullable();

            this.Map(m => m.FontStyle)
                .Column("FontStyle")
                .Nullable();

            this.Map(m => m.FontSize)
                .Column("FontSize")
                .Nullable();

            this.Map(m => m.Visible)
                .Column("Visible")
                .Nullable();

            this.Map(m => m.Indent)
                .Column("Indent")
                .Nullable();

            this.Map(m => m.StuecklisteI3D)
                .Column("StuecklisteI3D")
                .Nullable();

            this.Map(m => m.GrpID)
                .Column("GrpID")
                .Nullable();

            this.Map(m => m.GrpBegEnd)
                .Column("GrpBegEnd")
                .Nullable();

            this.Map(m => m.BlockID)
                .Column("BlockID")
                .Nullable();

            // These date columns get no custom type, so NHibernate picks the column type from each
            // property's CLR type.
            this.Map(m => m.LieferDatumSoll)
                .Column("LieferDatumSoll")
                .Nullable();

            this.Map(m => m.LieferDatumIst)
                .Column("LieferDatumIst")
                .Nullable();

            this.Map(m => m.LieferscheinDatum)
                .Column("LieferscheinDatum")
                .Nullable();

            this.Map(m => m.Stk)
                .Column("Stk")
                .Nullable();

            this.Map(m => m.Menge)
                .Column("Menge")
                .Nullable();

            this.Map(m => m.StkWareneingang)
                .Column("StkWareneingang")
                .Nullable();

            this.Map(m => m.Preis)
                .Column("Preis")
                .Nullable();

            this.Map(m => m.VKDruck)
                .Column("VKDruck")
                .Nullable();

            this.Map(m => m.SummeDruck)
                .Column("SummeDruck")
                .Nullable();

            this.Map(m => m.StkBestellt)
                .Column("StkBestellt")
                .Nullable();

            this.Map(m => m.GewProEinheit)
                .Column("GewProEinheit")
                .Nullable();

            this.Map(m => m.BSLaenge)
                .Column("BSLaenge")
                .Nullable();

            this.Map(m => m.BSBreite)
                .Column("BSBreite")
                .Nullable();

            this.Map(m => m.BSHoehe)
                .Column("BSHoehe")
                .Nullable();

            this.Map(m => m.BSGewicht)
                .Column("BSGewicht")
                .Nullable();

            this.Map(m => m.BSGewichtStk)
                .Column("BSGewichtStk")
                .Nullable();

            this.Map(m => m.MwStSatz)
                .Column("MwStSatz")
                .Nullable();

            this.Map(m => m.Fracht)
                .Column("Fracht")
                .Nullable();

            this.Map(m => m.Versicherung)
                .Column("Versicherung")
                .Nullable();

            this.Map(m => m.Laenge)
                .Column("Laenge")
                .Nullable();

            this.Map(m => m.Breite)
                .Column("Breite")
                .Nullable();

            this.Map(m => m.Hoehe)
                .Column("Hoehe")
                .Nullable();

            // From here on each string column carries a Length, which sets the column size in
            // generated DDL and the parameter size NHibernate uses; Artikelcode, for example, is
            // declared with 60 characters.
            this.Map(m => m.Artikelcode)
                .Column("Artikelcode")
                .Length(60)
                .Nullable();

            // Text and Freitext share 5000, the largest size in this map, against 100 for columns
            // such as Kreditorcode.
            this.Map(m => m.Text)
                .Column("Text")
                .Length(5000)
                .Nullable();

            this.Map(m => m.Kreditorcode)
                .Column("Kreditorcode")
                .Length(100)
                .Nullable();

            this.Map(m => m.Hersteller)
                .Column("Hersteller")
                .Length(100)
                .Nullable();

            this.Map(m => m.Herstellercode)
                .Column("Herstellercode")
                .Length(100)
                .Nullable();

            this.Map(m => m.Freitext)
                .Column("Freitext")
                .Length(5000)
                .Nullable();

            this.Map(m => m.WEEE)
                .Column("WEEE")
                .Length(100)
                .Nullable();

            this.Map(m => m.BestellnrKunde)
                .Column("BestellnrKunde")
                .Length(50)
                .Nullable();

            this.Map(m => m.AuftProj)
                .Column("AuftProj")
                .Length(50)
                .Nullable();

            this.Map(m => m.FontName)
                .Column("FontName")
                .Length(30)
                .Nullable();

            this.Map(m => m.LieferscheinNr)
                .Column("LieferscheinNr")
                .Length(500)
                .Nullable();

            // BSEinheit and BSGewichtseinheit, both 10 long, are separate string columns beside
            // the BSEinheitID and BSGewichtseinheitID columns mapped above; the mapping does not
            // link them, so keeping a name and its ID in step is left to the code that sets them.
            this.Map(m => m.BSEinheit)
                .Column("BSEinheit")
                .Length(10)
                .Nullable();

            this.Map(m => m.BSGewichtseinheit)
                .Column("BSGewichtseinheit")
                .Length(10)
                .Nullable();

            // Length 1 makes Abbuchung a single-character column in any generated schema.
            this.Map(m => m.Abbuchung)
                .Column("Abbuchung")
                .Length(1)
                .Nullable();

            // EANCode is the last mapping; a KalkPos property not listed in this constructor is
            // not persisted through this map.
            this.Map(m => m.EANCode)
                .Column("EANCode")
                .Length(70)
                .Nullable();
        }
    }
}
