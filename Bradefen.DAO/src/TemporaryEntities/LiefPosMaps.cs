/*
 * Maps the LiefPos entity onto the LiefPos table for NHibernate, using FluentNHibernate's
 * ClassMap. The constructor holds the whole mapping. Each property goes to a column of the same
 * name: I3D is the identifier and everything else is a plain property. Every property except I3D
 * and LiefKopfI3D is marked nullable. Most string columns also get explicit size limits through
 * TruncatedLength. One column is loaded from the database but never written back.
 */
using Bradefen.DAO.UserTypes;

using FluentNHibernate.Mapping;
using Bradefen.DAO.TemporaryEntities;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Fluent mapping class for LiefPos. FluentNHibernate builds the NHibernate class mapping from
    /// the calls made in this type's constructor, so it holds no state of its own.
    /// </summary>
    public class LiefPosMaps : ClassMap<LiefPos>
    {
        /// <summary>
        /// Each call below records one part of the mapping on the ClassMap base. Removing a Map
        /// call means NHibernate no longer loads or saves that property at all.
        /// </summary>
        public LiefPosMaps()
            : base()
        {
            // Gives the table name explicitly, so the mapping does not rely on FluentNHibernate
            // deriving it from the class name.
            Table("LiefPos");
            // I3D is the identifier NHibernate uses to track instances in a session and to target
            // rows on update and delete. No generator is named, so FluentNHibernate chooses its
            // default for the property's type.
            Id(f => f.I3D).Column("I3D");
            // Length(int.MaxValue) stops Richtext from getting NHibernate's default string length
            // of 255. Schema generation and parameter typing then treat it as large text.
            Map(m => m.Richtext).Column("Richtext").Length(int.MaxValue).Nullable();
            // LiefKopfI3D is the only non-identifier property mapped without Nullable(). Its
            // not-null setting is therefore left at NHibernate's default rather than set
            // explicitly here.
            Map(m => m.LiefKopfI3D).Column("LiefKopfI3D");
            Map(m => m.Pos).Column("Pos").Nullable();
            Map(m => m.ArtikelI3D).Column("ArtikelI3D").Nullable();
            Map(m => m.GrpID).Column("GrpID").Nullable();
            Map(m => m.GrpBegEnd).Column("GrpBegEnd").Nullable();
            Map(m => m.ProvisionEmployeeI3D).Column("ProvisionEmployeeI3D").Nullable();
            Map(m => m.NoCalculateTime).Column("NoCalculateTime").Nullable();
            Map(m => m.ReverseChargeMWSTI3D).Column("ReverseChargeMWSTI3D").Nullable();
            Map(m => m.SNStuecklistePos).Column("SNStuecklistePos").Nullable();
            Map(m => m.RMAPosI3D).Column("RMAPosI3D").Nullable();
            Map(m => m.VKBasis).Column("VKBasis").Nullable();
            Map(m => m.EKBasis).Column("EKBasis").Nullable();
            Map(m => m.Artikelpositionsart).Column("Artikelpositionsart").Nullable();
            Map(m => m.RabatttextNichtAnzeigen).Column("RabatttextNichtAnzeigen").Nullable();
            Map(m => m.HelpdeskI3D).Column("HelpdeskI3D").Nullable();
            Map(m => m.WEEEPflicht).Column("WEEEPflicht").Nullable();
            Map(m => m.LieferdatumToDoI3D).Column("LieferdatumToDoI3D").Nullable();
            Map(m => m.BenachrichtigungsdatumToDoI3D).Column("BenachrichtigungsdatumToDoI3D").Nullable();
            Map(m => m.numBarcodes).Column("numBarcodes").Nullable();
            Map(m => m.SNStueckliste).Column("SNStueckliste").Nullable();
            Map(m => m.SondervereinbarungI3D).Column("SondervereinbarungI3D").Nullable();
            Map(m => m.BSEinheitID).Column("BSEinheitID").Nullable();
            Map(m => m.GeraeteBarcodeI3D).Column("GeraeteBarcodeI3D").Nullable();
            Map(m => m.BSGewichtseinheitID).Column("BSGewichtseinheitID").Nullable();
            Map(m => m.Abbuchung).Column("Abbuchung").Nullable();
            Map(m => m.OriginalI3D).Column("OriginalI3D").Nullable();
            Map(m => m.Beschaffenheit).Column("Beschaffenheit").Nullable();
            Map(m => m.Kostenstelle).Column("Kostenstelle").Nullable();
            Map(m => m.Kostentraeger).Column("Kostentraeger").Nullable();
            Map(m => m.NebenlagerI3D).Column("NebenlagerI3D").Nullable();
            Map(m => m.ErloesKTO).Column("ErloesKTO").Nullable();
            Map(m => m.BestellPos).Column("BestellPos").Nullable();
            Map(m => m.StuecklisteI3D).Column("StuecklisteI3D").Nullable();
            Map(m => m.Import).Column("Import").Nullable();
            Map(m => m.MwstI3D).Column("MwstI3D").Nullable();
            Map(m => m.VertragI3D).Column("VertragI3D").Nullable();
            Map(m => m.ZeitI3D).Column("ZeitI3D").Nullable();
            Map(m => m.VertragArt).Column("VertragArt").Nullable();
            Map(m => m.FontStyle).Column("FontStyle").Nullable();
            Map(m => m.FontSize).Column("FontSize").Nullable();
            Map(m => m.FontColor).Column("FontColor").Nullable();
            Map(m => m.Expanded).Column("Expanded").Nullable();
            Map(m => m.Visible).Column("Visible").Nullable();
            Map(m => m.Indent).Column("Indent").Nullable();
            Map(m => m.UrsprungNr).Column("UrsprungNr").Nullable();
            Map(m => m.UrsprungArt).Column("UrsprungArt").Nullable();
            Map(m => m.RechLiefNr).Column("RechLiefNr").Nullable();
            Map(m => m.RechLiefArt).Column("RechLiefArt").Nullable();
            Map(m => m.AbholNr).Column("AbholNr").Nullable();
            Map(m => m.Farbe).Column("Farbe").Nullable();
            Map(m => m.Art).Column("Art").Nullable();
            Map(m => m.BlockId).Column("BlockId").Nullable();
            Map(m => m.Abbruch).Column("Abbruch").Nullable();
            Map(m => m.Status).Column("Status").Nullable();
            Map(m => m.Ursprung).Column("Ursprung").Nullable();
            Map(m => m.UrsprungI3D).Column("UrsprungI3D").Nullable();
            Map(m => m.Lieferdatum).Column("Lieferdatum").Nullable();
            Map(m => m.Benachrichtigungsdatum).Column("Benachrichtigungsdatum").Nullable();
            // Stk through MwstSatz are mapped with no length, precision or scale, so NHibernate
            // applies its defaults for each property's type when generating schema or binding
            // parameters.
            Map(m => m.Stk).Column("Stk").Nullable();
            Map(m => m.EK).Column("EK").Nullable();
            Map(m => m.VKKalk).Column("VKKalk").Nullable();
            Map(m => m.Rabatt).Column("Rabatt").Nullable();
            Map(m => m.SummeKalk).Column("SummeKalk").Nullable();
            Map(m => m.VKDruck).Column("VKDruck").Nullable();
            Map(m => m.Listenpreis).Column("Listenpreis").Nullable();
            Map(m => m.VKBasisWert).Column("VKBasisWert").Nullable();
            Map(m => m.BSLaenge).Column("BSLaenge").Nullable();
            Map(m => m.BSBreite).Column("BSBreite").Nullable();
            Map(m => m.BSHoehe).Column("BSHoehe").Nullable();
            Map(m => m.BSGewicht).Column("BSGewicht").Nullable();
            Map(m => m.BSGewichtStk).Column("BSGewichtStk").Nullable();
            Map(m => m.EVP).Column("EVP").Nullable();
            Map(m => m.HoehePro).Column("HoehePro").Nullable();
            Map(m => m.NettogewichtPro).Column("NettogewichtPro").Nullable();
            Map(m => m.BruttogewichtPro).Column("BruttogewichtPro").Nullable();
            Map(m => m.SpezGewichtPro).Column("SpezGewichtPro").Nullable();
            Map(m => m.MengePro).Column("MengePro").Nullable();
            Map(m => m.UrsprungEK).Column("UrsprungEK").Nullable();
            Map(m => m.SummeDruck).Column("SummeDruck").Nullable();
            Map(m => m.MwstSatz).Column("MwstSatz").Nullable();
            // ReadOnly() excludes numAbhol from INSERT and UPDATE statements. The entity reads the
            // stored value, but any change made to this property in code is never persisted.
            Map(m => m.numAbhol).Column("numAbhol").Nullable().ReadOnly();
            // numAbhol_Old is an ordinary writable column, unlike numAbhol above, so NHibernate
            // saves changes to it.
            Map(m => m.numAbhol_Old).Column("numAbhol_Old").Nullable();
            Map(m => m.Ausgeliefert).Column("Ausgeliefert").Nullable();
            Map(m => m.LaengePro).Column("LaengePro").Nullable();
            Map(m => m.BreitePro).Column("BreitePro").Nullable();
            // From here the string columns use TruncatedLength instead of Length, with a separate
            // limit per column. For example, Code is limited to 60, Text and Freitext to 5000, and
            // BSEinheit to 10. When editing a column, keep its limit in step with the database
            // column size.
            Map(m => m.Code).Column("Code").TruncatedLength(60).Nullable();
            Map(m => m.HerstCode).Column("HerstCode").TruncatedLength(100).Nullable();
            Map(m => m.Text).Column("Text").TruncatedLength(5000).Nullable();
            Map(m => m.Freitext).Column("Freitext").TruncatedLength(5000).Nullable();
            Map(m => m.FontName).Column("FontName").TruncatedLength(30).Nullable();
            Map(m => m.Bestellnummer).Column("Bestellnummer").TruncatedLength(50).Nullable();
            Map(m => m.Produktlinie).Column("Produktlinie").TruncatedLength(50).Nullable();
            Map(m => m.UniqAusgleichsArtikelID).Column("UniqAusgleichsArtikelID").TruncatedLength(40).Nullable();
            Map(m => m.Kundenkostenstelle).Column("Kundenkostenstelle").TruncatedLength(300).Nullable();
            Map(m => m.Bestellinformation).Column("Bestellinformation").TruncatedLength(200).Nullable();
            Map(m => m.BestellNr).Column("BestellNr").TruncatedLength(50).Nullable();
            Map(m => m.EKGrund).Column("EKGrund").TruncatedLength(1000).Nullable();
            Map(m => m.BSEinheit).Column("BSEinheit").TruncatedLength(10).Nullable();
            Map(m => m.BSGewichtseinheit).Column("BSGewichtseinheit").TruncatedLength(10).Nullable();
            Map(m => m.EANCode).Column("EANCode").TruncatedLength(70).Nullable();
            Map(m => m.WEEE).Column("WEEE").TruncatedLength(100).Nullable();
            // The last three columns return to plain nullable mappings with no length or
            // truncation setting.
            Map(m => m.IsBillingPartList).Column("IsBillingPartList").Nullable();
            Map(m => m.LizenzDatum).Column("LizenzDatum").Nullable();
            Map(m => m.IsReverseCharge).Column("IsReverseCharge").Nullable();
        }
    }
}
