/*
 * Maps the AbholPos entity onto the AbholPos table for NHibernate through FluentNHibernate, one
 * property per column, with each column named exactly like its property. All the work happens in
 * the constructor, which registers the identifier and then plain value mappings. NHibernate reads
 * them when these mappings are added to its configuration. Columns whose names end in I3D or ID
 * are mapped as scalars rather than associations, so no related rows are loaded or cascaded. Most
 * columns are declared nullable.
 */
using Bradefen.DAO.TemporaryEntities;
using FluentNHibernate.Mapping;
using Bradefen.DAO.UserTypes;

namespace Bradefen.DAO.Mappings.TemporaryEntities;

public class AbholPosMaps : ClassMap<AbholPos>
{
    /// <summary>
    /// The mapping calls must stay in the constructor, because FluentNHibernate reads them from a
    /// constructed instance while building the configuration. Nothing here runs per query, so a
    /// change takes effect only once the session factory is rebuilt.
    /// </summary>
    public AbholPosMaps()
    {
        // The table name is set explicitly, so renaming the class or the entity does not change
        // which table is read and written.
        Table("AbholPos");

        // I3D is the primary key. No generator is set here, so how new keys are produced depends
        // on FluentNHibernate's default for the property type or on any conventions in the
        // configuration.
        Id(f => f.I3D).Column("I3D");
        // Without Length, NHibernate assumes 255 characters for strings. Setting int.MaxValue
        // makes generated schema and parameters treat this column as unbounded text, unlike the
        // capped text columns below.
        Map(m => m.Richtext).Column("Richtext").Length(int.MaxValue).Nullable();
        // Apart from the key, this is the only mapped property without Nullable(), so generated
        // schema marks it NOT NULL. It is mapped as a plain value rather than a References
        // association, so NHibernate neither loads the related row nor creates a foreign key for
        // it.
        Map(m => m.AbholKopfI3D).Column("AbholKopfI3D");
        Map(m => m.Pos).Column("Pos").Nullable();
        Map(m => m.ArtikelI3D).Column("ArtikelI3D").Nullable();
        // TruncatedLength comes from Bradefen.DAO.UserTypes; values longer than the given maximum
        // are cut to it rather than rejected, e.g. a 75-character code is stored as its first 60
        // characters. Each limit should match the column width in the table, or values may still
        // fail or be cut twice.
        Map(m => m.Code).Column("Code").TruncatedLength(60).Nullable();
        Map(m => m.GrpID).Column("GrpID").Nullable();
        Map(m => m.GrpBegEnd).Column("GrpBegEnd").Nullable();
        Map(m => m.Artikelpositionsart).Column("Artikelpositionsart").Nullable();
        Map(m => m.RabattTextNichtAnzeigen).Column("RabattTextNichtAnzeigen").Nullable();
        Map(m => m.numBarcodes).Column("numBarcodes").Nullable();
        Map(m => m.SNStueckliste).Column("SNStueckliste").Nullable();
        Map(m => m.SNStuecklistePos).Column("SNStuecklistePos").Nullable();
        Map(m => m.VKBasis).Column("VKBasis").Nullable();
        Map(m => m.EKBasis).Column("EKBasis").Nullable();
        Map(m => m.RMAPosI3D).Column("RMAPosI3D").Nullable();
        Map(m => m.BSGewichtseinheitID).Column("BSGewichtseinheitID").Nullable();
        Map(m => m.OriginalI3D).Column("OriginalI3D").Nullable();
        Map(m => m.HerstCode).Column("HerstCode").TruncatedLength(100).Nullable();
        Map(m => m.HelpdeskI3D).Column("HelpdeskI3D").Nullable();
        Map(m => m.WEEEPflicht).Column("WEEEPflicht").Nullable();
        Map(m => m.Text).Column("Text").TruncatedLength(5000).Nullable();
        Map(m => m.Freitext).Column("Freitext").TruncatedLength(5000).Nullable();
        Map(m => m.FontName).Column("FontName").TruncatedLength(30).Nullable();
        Map(m => m.LieferdatumToDoI3D).Column("LieferdatumToDoI3D").Nullable();
        Map(m => m.BenachrichtigungsdatumToDoI3D).Column("BenachrichtigungsdatumToDoI3D").Nullable();
        Map(m => m.NebenlagerI3D).Column("NebenlagerI3D").Nullable();
        Map(m => m.KundenRMANummer).Column("KundenRMANummer").TruncatedLength(30).Nullable();
        Map(m => m.ErloesKTO).Column("ErloesKTO").Nullable();
        Map(m => m.WEEE).Column("WEEE").TruncatedLength(100).Nullable();
        Map(m => m.BestellPos).Column("BestellPos").Nullable();
        Map(m => m.SondervereinbarungI3D).Column("SondervereinbarungI3D").Nullable();
        Map(m => m.Produktlinie).Column("Produktlinie").TruncatedLength(50).Nullable();
        Map(m => m.BSEinheitID).Column("BSEinheitID").Nullable();
        Map(m => m.Kundenkostenstelle).Column("Kundenkostenstelle").TruncatedLength(300).Nullable();
        Map(m => m.GeraeteBarcodeI3D).Column("GeraeteBarcodeI3D").Nullable();
        Map(m => m.UniqAusgleichsArtikelID).Column("UniqAusgleichsArtikelID").TruncatedLength(40).Nullable();
        Map(m => m.VertragI3D).Column("VertragI3D").Nullable();
        Map(m => m.ZeitI3D).Column("ZeitI3D").Nullable();
        Map(m => m.VertragArt).Column("VertragArt").Nullable();
        Map(m => m.Bestellnummer).Column("Bestellnummer").TruncatedLength(50).Nullable();
        Map(m => m.Beschaffenheit).Column("Beschaffenheit").Nullable();
        Map(m => m.BestellNr).Column("BestellNr").TruncatedLength(50).Nullable();
        Map(m => m.Kostenstelle).Column("Kostenstelle").Nullable();
        Map(m => m.Kostentraeger).Column("Kostentraeger").Nullable();
        Map(m => m.EKGrund).Column("EKGrund").TruncatedLength(1000).Nullable();
        // Expanded, Visible and Indent are persisted like every other column. Changing any of them
        // on a loaded entity makes it dirty, and NHibernate issues an update on the next flush.
        Map(m => m.Expanded).Column("Expanded").Nullable();
        Map(m => m.Visible).Column("Visible").Nullable();
        Map(m => m.Indent).Column("Indent").Nullable();
        Map(m => m.StuecklisteI3D).Column("StuecklisteI3D").Nullable();
        Map(m => m.KundenRMAI3D).Column("KundenRMAI3D").Nullable();
        Map(m => m.MwstI3D).Column("MwstI3D").Nullable();
        // BSEinheit and BSGewichtseinheit are stored as text capped at 10 characters, separately
        // from the BSEinheitID and BSGewichtseinheitID columns mapped above. Nothing in the
        // mapping keeps each text consistent with its ID.
        Map(m => m.BSEinheit).Column("BSEinheit").TruncatedLength(10).Nullable();
        Map(m => m.BSGewichtseinheit).Column("BSGewichtseinheit").TruncatedLength(10).Nullable();
        Map(m => m.EANCode).Column("EANCode").TruncatedLength(70).Nullable();
        Map(m => m.UrsprungArt).Column("UrsprungArt").Nullable();
        Map(m => m.UrsprungLiefNr).Column("UrsprungLiefNr").Nullable();
        Map(m => m.Farbe).Column("Farbe").Nullable();
        Map(m => m.FontStyle).Column("FontStyle").Nullable();
        Map(m => m.FontSize).Column("FontSize").Nullable();
        Map(m => m.FontColor).Column("FontColor").Nullable();
        Map(m => m.Art).Column("Art").Nullable();
        Map(m => m.BlockId).Column("BlockId").Nullable();
        Map(m => m.Abbuchung).Column("Abbuchung").Nullable();
        Map(m => m.Status).Column("Status").Nullable();
        Map(m => m.Ursprung).Column("Ursprung").Nullable();
        Map(m => m.UrsprungI3D).Column("UrsprungI3D").Nullable();
        // These dates sit in their own columns, independent of LieferdatumToDoI3D and
        // BenachrichtigungsdatumToDoI3D. The mapping does not tie a date to its companion key.
        Map(m => m.Lieferdatum).Column("Lieferdatum").Nullable();
        Map(m => m.Benachrichtigungsdatum).Column("Benachrichtigungsdatum").Nullable();
        Map(m => m.IsBillingPartList).Column("IsBillingPartList").Nullable();
        Map(m => m.Stk).Column("Stk").Nullable();
        Map(m => m.Liefermenge).Column("Liefermenge").Nullable();
        Map(m => m.EK).Column("EK").Nullable();
        Map(m => m.VKKalk).Column("VKKalk").Nullable();
        Map(m => m.Rabatt).Column("Rabatt").Nullable();
        Map(m => m.SummeKalk).Column("SummeKalk").Nullable();
        Map(m => m.VKBasisWert).Column("VKBasisWert").Nullable();
        Map(m => m.BSBreite).Column("BSBreite").Nullable();
        Map(m => m.BSHoehe).Column("BSHoehe").Nullable();
        Map(m => m.BSGewicht).Column("BSGewicht").Nullable();
        Map(m => m.BSGewichtStk).Column("BSGewichtStk").Nullable();
        Map(m => m.EVP).Column("EVP").Nullable();
        Map(m => m.UrsprungEK).Column("UrsprungEK").Nullable();
        Map(m => m.Listenpreis).Column("Listenpreis").Nullable();
        Map(m => m.NettogewichtPro).Column("NettogewichtPro").Nullable();
        Map(m => m.BruttogewichtPro).Column("BruttogewichtPro").Nullable();
        Map(m => m.SpezGewichtPro).Column("SpezGewichtPro").Nullable();
        Map(m => m.MengePro).Column("MengePro").Nullable();
        Map(m => m.BSLaenge).Column("BSLaenge").Nullable();
        Map(m => m.VKDruck).Column("VKDruck").Nullable();
        Map(m => m.SummeDruck).Column("SummeDruck").Nullable();
        Map(m => m.IsReverseCharge).Column("IsReverseCharge").Nullable();
        Map(m => m.MwstSatz).Column("MwstSatz").Nullable();
        Map(m => m.LaengePro).Column("LaengePro").Nullable();
        Map(m => m.BreitePro).Column("BreitePro").Nullable();
        // Properties of AbholPos without a Map line here are neither loaded nor saved. A mapped
        // column that does not exist in the table makes the generated SQL fail the first time
        // NHibernate reads or writes AbholPos.
        Map(m => m.HoehePro).Column("HoehePro").Nullable();
    }
}
