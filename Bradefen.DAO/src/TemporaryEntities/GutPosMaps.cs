/*
 * Maps the GutPos entity onto the GutPos table for NHibernate through a Fluent NHibernate class
 * map. Each property is tied to a column of the same name, except for one item reference at the
 * end. The constructor declares the key, then plain value columns, then string columns with
 * per-column length limits. NHibernate reads these declarations when the session factory is built,
 * so every load, save and query of GutPos goes through them, and a property with no entry here is
 * not persisted.
 */
using Bradefen.DAO.TemporaryEntities;
using Bradefen.DAO.UserTypes;
using FluentNHibernate;
using FluentNHibernate.Mapping;
using NHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TemporaryEntities;

/// <summary>
/// Deriving from ClassMap of GutPos marks this class as the mapping for GutPos when Fluent
/// NHibernate collects class maps; the generic argument fixes which entity the lambda expressions
/// below refer to.
/// </summary>
public class GutPosMaps : ClassMap<GutPos>
{
    /// <summary>
    /// All mapping is declared in the constructor, so it takes effect when the map is instantiated
    /// during configuration; the column names given here must match the real table, because
    /// NHibernate puts them into the SQL it emits as written.
    /// </summary>
    public GutPosMaps()
    {
        // Table name
        Table("GutPos");
        // Primary key
        Id(f => f.I3D).Column("I3D");
        // Length int.MaxValue replaces NHibernate's default string length of 255, so rich text is
        // not held to that limit when the column type is chosen.
        Map(m => m.Richtext).Column("Richtext").Length(int.MaxValue).Nullable();
        // GutKopfI3D is the only value column here mapped without Nullable, so unlike the rest it
        // states no nullability and keeps the mapping default.
        Map(m => m.GutKopfI3D).Column("GutKopfI3D");
        // From here to the end the columns are marked Nullable, matching values that may be absent
        // in a row; if one of these properties has a non-nullable value type, a NULL read from the
        // database cannot be assigned to it and loading the row fails.
        Map(m => m.Pos).Column("Pos").Nullable();
        Map(m => m.ArtikelI3D).Column("ArtikelI3D").Nullable();
        Map(m => m.GrpID).Column("GrpID").Nullable();
        Map(m => m.GrpBegEnd).Column("GrpBegEnd").Nullable();
        Map(m => m.RabatttextNichtAnzeigen).Column("RabatttextNichtAnzeigen").Nullable();
        Map(m => m.ProvisionEmployeeI3D).Column("ProvisionEmployeeI3D").Nullable();
        Map(m => m.ReverseChargeMWSTI3D).Column("ReverseChargeMWSTI3D").Nullable();
        Map(m => m.SNStuecklistePos).Column("SNStuecklistePos").Nullable();
        Map(m => m.VKBasis).Column("VKBasis").Nullable();
        Map(m => m.EKBasis).Column("EKBasis").Nullable();
        Map(m => m.Status).Column("Status").Nullable();
        Map(m => m.Artikelpositionsart).Column("Artikelpositionsart").Nullable();
        Map(m => m.WertGutschrift).Column("WertGutschrift").Nullable();
        Map(m => m.HelpdeskI3D).Column("HelpdeskI3D").Nullable();
        Map(m => m.WEEEPflicht).Column("WEEEPflicht").Nullable();
        Map(m => m.LieferdatumToDoI3D).Column("LieferdatumToDoI3D").Nullable();
        Map(m => m.BenachrichtigungsdatumToDoI3D).Column("BenachrichtigungsdatumToDoI3D").Nullable();
        Map(m => m.numBarcodes).Column("numBarcodes").Nullable();
        Map(m => m.SNStueckliste).Column("SNStueckliste").Nullable();
        Map(m => m.ErloesKTO).Column("ErloesKTO").Nullable();
        Map(m => m.BestellPos).Column("BestellPos").Nullable();
        Map(m => m.SondervereinbarungI3D).Column("SondervereinbarungI3D").Nullable();
        Map(m => m.BSEinheitID).Column("BSEinheitID").Nullable();
        Map(m => m.GeraeteBarcodeI3D).Column("GeraeteBarcodeI3D").Nullable();
        Map(m => m.BSGewichtseinheitID).Column("BSGewichtseinheitID").Nullable();
        Map(m => m.ZeitI3D).Column("ZeitI3D").Nullable();
        Map(m => m.VertragArt).Column("VertragArt").Nullable();
        Map(m => m.Beschaffenheit).Column("Beschaffenheit").Nullable();
        Map(m => m.Kostenstelle).Column("Kostenstelle").Nullable();
        Map(m => m.Kostentraeger).Column("Kostentraeger").Nullable();
        Map(m => m.NebenlagerI3D).Column("NebenlagerI3D").Nullable();
        Map(m => m.Visible).Column("Visible").Nullable();
        Map(m => m.Indent).Column("Indent").Nullable();
        Map(m => m.StuecklisteI3D).Column("StuecklisteI3D").Nullable();
        Map(m => m.KundenRMAI3D).Column("KundenRMAI3D").Nullable();
        Map(m => m.MwstI3D).Column("MwstI3D").Nullable();
        Map(m => m.VertragI3D).Column("VertragI3D").Nullable();
        Map(m => m.UrsprungNr).Column("UrsprungNr").Nullable();
        Map(m => m.Farbe).Column("Farbe").Nullable();
        Map(m => m.FontSize).Column("FontSize").Nullable();
        Map(m => m.FontStyle).Column("FontStyle").Nullable();
        Map(m => m.FontColor).Column("FontColor").Nullable();
        Map(m => m.Expanded).Column("Expanded").Nullable();
        Map(m => m.Art).Column("Art").Nullable();
        Map(m => m.BlockID).Column("BlockID").Nullable();
        Map(m => m.Abbuchung).Column("Abbuchung").Nullable();
        Map(m => m.Ursprung).Column("Ursprung").Nullable();
        Map(m => m.UrsprungI3D).Column("UrsprungI3D").Nullable();
        Map(m => m.UrsprungArt).Column("UrsprungArt").Nullable();
        Map(m => m.Lieferdatum).Column("Lieferdatum").Nullable();
        Map(m => m.Benachrichtigungsdatum).Column("Benachrichtigungsdatum").Nullable();
        Map(m => m.Stk).Column("Stk").Nullable();
        Map(m => m.EK).Column("EK").Nullable();
        Map(m => m.VKKalk).Column("VKKalk").Nullable();
        Map(m => m.Rabatt).Column("Rabatt").Nullable();
        Map(m => m.SummeKalk).Column("SummeKalk").Nullable();
        Map(m => m.VKDruck).Column("VKDruck").Nullable();
        Map(m => m.BSHoehe).Column("BSHoehe").Nullable();
        Map(m => m.BSGewicht).Column("BSGewicht").Nullable();
        Map(m => m.BSGewichtStk).Column("BSGewichtStk").Nullable();
        Map(m => m.EVP).Column("EVP").Nullable();
        Map(m => m.Listenpreis).Column("Listenpreis").Nullable();
        Map(m => m.VKBasisWert).Column("VKBasisWert").Nullable();
        Map(m => m.BruttogewichtPro).Column("BruttogewichtPro").Nullable();
        Map(m => m.SpezGewichtPro).Column("SpezGewichtPro").Nullable();
        Map(m => m.MengePro).Column("MengePro").Nullable();
        Map(m => m.UrsprungEK).Column("UrsprungEK").Nullable();
        Map(m => m.BSLaenge).Column("BSLaenge").Nullable();
        Map(m => m.BSBreite).Column("BSBreite").Nullable();
        Map(m => m.SummeDruck).Column("SummeDruck").Nullable();
        Map(m => m.MwstSatz).Column("MwstSatz").Nullable();
        Map(m => m.LaengePro).Column("LaengePro").Nullable();
        Map(m => m.BreitePro).Column("BreitePro").Nullable();
        Map(m => m.HoehePro).Column("HoehePro").Nullable();
        Map(m => m.NettogewichtPro).Column("NettogewichtPro").Nullable();
        // TruncatedLength is not a plain Fluent NHibernate call but comes from this project's
        // extensions, and each call passes its own character limit, for example 60 for Code and
        // 100 for HerstCode; a change to a column's size in the database should be mirrored in the
        // number passed here.
        Map(m => m.Code).Column("Code").TruncatedLength(60).Nullable();
        Map(m => m.HerstCode).Column("HerstCode").TruncatedLength(100).Nullable();
        // Text and Freitext share the largest limit in this list, 5000, whereas Richtext above was
        // given no practical limit at all.
        Map(m => m.Text).Column("Text").TruncatedLength(5000).Nullable();
        Map(m => m.Freitext).Column("Freitext").TruncatedLength(5000).Nullable();
        Map(m => m.FontName).Column("FontName").TruncatedLength(30).Nullable();
        Map(m => m.KundenRMANummer).Column("KundenRMANummer").TruncatedLength(30).Nullable();
        Map(m => m.WEEE).Column("WEEE").TruncatedLength(100).Nullable();
        Map(m => m.Produktlinie).Column("Produktlinie").TruncatedLength(50).Nullable();
        Map(m => m.Kundenkostenstelle).Column("Kundenkostenstelle").TruncatedLength(300).Nullable();
        Map(m => m.UniqAusgleichsArtikelID).Column("UniqAusgleichsArtikelID").TruncatedLength(40).Nullable();
        Map(m => m.Bestellnummer).Column("Bestellnummer").TruncatedLength(50).Nullable();
        Map(m => m.BestellNr).Column("BestellNr").TruncatedLength(50).Nullable();
        Map(m => m.EKGrund).Column("EKGrund").TruncatedLength(1000).Nullable();
        Map(m => m.BSEinheit).Column("BSEinheit").TruncatedLength(10).Nullable();
        Map(m => m.BSGewichtseinheit).Column("BSGewichtseinheit").TruncatedLength(10).Nullable();
        Map(m => m.EANCode).Column("EANCode").TruncatedLength(70).Nullable();
        // The remaining entries return to plain Nullable mappings without a length, used for flags
        // and references.
        Map(m => m.IsBillingPartList).Column("IsBillingPartList").Nullable();
        Map(m => m.ReceiptItemServiceArticleClassificationI3D).Column("ReceiptItemServiceArticleClassificationI3D").Nullable();
        Map(m => m.IsReverseCharge).Column("IsReverseCharge").Nullable();
        // The property is RMAItemI3D but the column is RMAPosI3D, so HQL, Criteria and LINQ
        // queries must use the property name while raw SQL against the table must use the column
        // name.
        Map(m => m.RMAItemI3D).Column("RMAPosI3D").Nullable();
    }
}
