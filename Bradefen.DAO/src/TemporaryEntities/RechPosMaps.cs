/*
 * Describes to NHibernate, through Fluent NHibernate's ClassMap, how RechPos objects are stored in
 * the RechPos table: which property is the key and which column each other property reads from and
 * writes to. The constructor only records this description and runs no query. The rules take
 * effect when the map is added to an NHibernate configuration and a session factory is built from
 * it. Each column name is given as a string, so renaming a property in code leaves its database
 * column unchanged, while a mistyped string only fails at runtime, when SQL is built or run.
 */
using FluentNHibernate.Mapping;
using Bradefen.DAO.UserTypes;
using Bradefen.DAO.TemporaryEntities;
using System;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// ClassMap&lt;RechPos&gt; ties this map to the RechPos entity type; a RechPos property that
    /// appears in no Id or Map call here is not persisted through this mapping.
    /// </summary>
    public class RechPosMaps : ClassMap<RechPos>
    {
        /// <summary>
        /// Fluent NHibernate creates an instance of this class and reads the mappings that this
        /// constructor registers, so every Id and Map call belongs here.
        /// </summary>
        public RechPosMaps()
        {
            // The table name must match the database table as the database resolves it; the entity
            // name and the table name happen to be the same.
            Table("RechPos");
            // I3D is the identifier NHibernate uses to tell rows apart, so within one session a
            // given I3D stands for one row and one object. No generator is set here, so how new
            // ids arise is left to Fluent NHibernate's defaults.
            Id(f => f.I3D).Column("I3D");

            // Length(int.MaxValue) marks Richtext as an unbounded text column, so for schema
            // generation it asks for the largest text type the dialect offers instead of a short
            // string column.
            Map(m => m.Richtext).Column("Richtext").Length(int.MaxValue).Nullable();
            // RechKopfI3D is the only mapped property without Nullable(), so this mapping sets no
            // explicit nullability for it. Like the other I3D columns below, it is mapped as a
            // plain value rather than a reference, so loading a RechPos never loads the related
            // record; that record has to be queried by this key.
            Map(m => m.RechKopfI3D).Column("RechKopfI3D");
            // Nullable() here and on the following columns allows NULL in the database. The
            // matching properties must be able to hold null, as nullable value types or reference
            // types, or reading a row with NULL in that column fails.
            Map(m => m.Pos).Column("Pos").Nullable();
            Map(m => m.ArtikelI3D).Column("ArtikelI3D").Nullable();
            Map(m => m.GrpID).Column("GrpID").Nullable();
            Map(m => m.GrpBegEnd).Column("GrpBegEnd").Nullable();
            Map(m => m.ReverseChargeMWSTI3D).Column("ReverseChargeMWSTI3D").Nullable();
            Map(m => m.VKBasis).Column("VKBasis").Nullable();
            Map(m => m.EKBasis).Column("EKBasis").Nullable();
            Map(m => m.Status).Column("Status").Nullable();
            Map(m => m.RabatttextNichtAnzeigen).Column("RabatttextNichtAnzeigen").Nullable();
            Map(m => m.ProvisionEmployeeI3D).Column("ProvisionEmployeeI3D").Nullable();
            Map(m => m.NoCalculateTime).Column("NoCalculateTime").Nullable();
            Map(m => m.LieferdatumToDoI3D).Column("LieferdatumToDoI3D").Nullable();
            Map(m => m.BenachrichtigungsdatumToDoI3D).Column("BenachrichtigungsdatumToDoI3D").Nullable();
            Map(m => m.numBarcodes).Column("numBarcodes").Nullable();
            Map(m => m.SNStueckliste).Column("SNStueckliste").Nullable();
            Map(m => m.SNStuecklistePos).Column("SNStuecklistePos").Nullable();
            Map(m => m.RMAPosI3D).Column("RMAPosI3D").Nullable();
            Map(m => m.GeraeteBarcodeI3D).Column("GeraeteBarcodeI3D").Nullable();
            Map(m => m.BSGewichtseinheitID).Column("BSGewichtseinheitID").Nullable();
            Map(m => m.VertragI3DAutoRechnung).Column("VertragI3DAutoRechnung").Nullable();
            Map(m => m.HelpdeskI3D).Column("HelpdeskI3D").Nullable();
            Map(m => m.WEEEPflicht).Column("WEEEPflicht").Nullable();
            Map(m => m.Artikelpositionsart).Column("Artikelpositionsart").Nullable();
            Map(m => m.Kostentraeger).Column("Kostentraeger").Nullable();
            Map(m => m.NebenlagerI3D).Column("NebenlagerI3D").Nullable();
            Map(m => m.ErloesKTO).Column("ErloesKTO").Nullable();
            Map(m => m.BestellPos).Column("BestellPos").Nullable();
            Map(m => m.SondervereinbarungI3D).Column("SondervereinbarungI3D").Nullable();
            Map(m => m.BSEinheitID).Column("BSEinheitID").Nullable();
            Map(m => m.MwstI3D).Column("MwstI3D").Nullable();
            Map(m => m.VertragI3D).Column("VertragI3D").Nullable();
            Map(m => m.ZeitI3D).Column("ZeitI3D").Nullable();
            Map(m => m.VertragArt).Column("VertragArt").Nullable();
            Map(m => m.Beschaffenheit).Column("Beschaffenheit").Nullable();
            Map(m => m.Kostenstelle).Column("Kostenstelle").Nullable();
            Map(m => m.FontColor).Column("FontColor").Nullable();
            Map(m => m.Expanded).Column("Expanded").Nullable();
            Map(m => m.Visible).Column("Visible").Nullable();
            Map(m => m.Indent).Column("Indent").Nullable();
            Map(m => m.StuecklisteI3D).Column("StuecklisteI3D").Nullable();
            Map(m => m.Import).Column("Import").Nullable();
            Map(m => m.UrsprungNr).Column("UrsprungNr").Nullable();
            Map(m => m.GutAbholArt).Column("GutAbholArt").Nullable();
            Map(m => m.GutAbholNr).Column("GutAbholNr").Nullable();
            Map(m => m.Farbe).Column("Farbe").Nullable();
            Map(m => m.FontStyle).Column("FontStyle").Nullable();
            Map(m => m.FontSize).Column("FontSize").Nullable();
            Map(m => m.Art).Column("Art").Nullable();
            Map(m => m.BlockID).Column("BlockID").Nullable();
            Map(m => m.Abbuchung).Column("Abbuchung").Nullable();
            Map(m => m.Ursprung).Column("Ursprung").Nullable();
            Map(m => m.UrsprungI3D).Column("UrsprungI3D").Nullable();
            Map(m => m.UrsprungArt).Column("UrsprungArt").Nullable();
            Map(m => m.Lieferdatum).Column("Lieferdatum").Nullable();
            Map(m => m.Benachrichtigungsdatum).Column("Benachrichtigungsdatum").Nullable();
            Map(m => m.LizenzDatum).Column("LizenzDatum").Nullable();
            Map(m => m.Stk).Column("Stk").Nullable();
            Map(m => m.EK).Column("EK").Nullable();
            Map(m => m.VKKalk).Column("VKKalk").Nullable();
            Map(m => m.Rabatt).Column("Rabatt").Nullable();
            Map(m => m.SummeKalk).Column("SummeKalk").Nullable();
            Map(m => m.VKDruck).Column("VKDruck").Nullable();
            Map(m => m.EVP).Column("EVP").Nullable();
            Map(m => m.Listenpreis).Column("Listenpreis").Nullable();
            Map(m => m.VKBasisWert).Column("VKBasisWert").Nullable();
            Map(m => m.BSBreite).Column("BSBreite").Nullable();
            Map(m => m.BSHoehe).Column("BSHoehe").Nullable();
            Map(m => m.BSGewicht).Column("BSGewicht").Nullable();
            Map(m => m.BSGewichtStk).Column("BSGewichtStk").Nullable();
            Map(m => m.StkStorno).Column("StkStorno").Nullable();
            Map(m => m.SummeKalkStorno).Column("SummeKalkStorno").Nullable();
            Map(m => m.NettogewichtPro).Column("NettogewichtPro").Nullable();
            Map(m => m.BruttogewichtPro).Column("BruttogewichtPro").Nullable();
            Map(m => m.SpezGewichtPro).Column("SpezGewichtPro").Nullable();
            Map(m => m.MengePro).Column("MengePro").Nullable();
            Map(m => m.UrsprungEK).Column("UrsprungEK").Nullable();
            Map(m => m.BSLaenge).Column("BSLaenge").Nullable();
            Map(m => m.SummeDruck).Column("SummeDruck").Nullable();
            Map(m => m.MwstSatz).Column("MwstSatz").Nullable();
            Map(m => m.numGutAbhol).Column("numGutAbhol").Nullable();
            Map(m => m.LaengePro).Column("LaengePro").Nullable();
            Map(m => m.BreitePro).Column("BreitePro").Nullable();
            Map(m => m.HoehePro).Column("HoehePro").Nullable();

            // Each string column in this block passes its own limit to TruncatedLength, for
            // example 60 for Code and 5000 for Text and Freitext. Changing one number affects only
            // that column, and the number should stay in step with the real column size.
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

            // These last three columns use the same plain nullable mapping as the block above. The
            // order of Map calls does not change which column a property binds to, so new columns
            // can be added anywhere in the constructor.
            Map(m => m.IsBillingPartList).Column("IsBillingPartList").Nullable();
            Map(m => m.ReceiptItemServiceArticleClassificationI3D).Column("ReceiptItemServiceArticleClassificationI3D").Nullable();
            Map(m => m.IsReverseCharge).Column("IsReverseCharge").Nullable();
        }
    }
}
