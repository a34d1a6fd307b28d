/*
 * Maps the AufPos entity onto the AufPos table with FluentNHibernate, one Map call per property
 * and a column of the same name. FluentNHibernate builds this class and runs its constructor when
 * it sets up the NHibernate configuration, so every call in it only declares metadata and touches
 * no data. Nearly every column is marked Nullable. PlannedDurationInHours is declared
 * Not.Nullable, and Liefermenge is read but never written back. String sizes are set per column
 * with Length or TruncatedLength.
 */
using FluentNHibernate.Mapping;
using Bradefen.DAO.TemporaryEntities;
using Bradefen.DAO.UserTypes;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Deriving from ClassMap&lt;AufPos&gt; makes this the mapping for AufPos, so a second map for
    /// the same entity would clash with it.
    /// </summary>
    public class AufPosMaps : ClassMap<AufPos>
	{
		public AufPosMaps()
		{
			// The table name is set explicitly, so renaming the entity class does not change the
			// table it reads from.
			Table("AufPos");
			// I3D is the primary key. No generator is configured here, so how new keys are
			// assigned falls to FluentNHibernate's conventions for the property's type.
			Id(f => f.I3D).Column("I3D");
			// Length(int.MaxValue) declares the column as unbounded, so rich text of any size fits
			// without a fixed length limit.
			Map(m => m.Richtext).Column("Richtext").Length(int.MaxValue).Nullable();
			// The header key is mapped as a plain scalar and not as a reference. Loading a
			// position therefore never joins or loads the header, and callers must resolve it
			// themselves.
			Map(m => m.AufKopfI3D).Column("AufKopfI3D");
			Map(m => m.Pos).Column("Pos").Nullable();
			// TruncatedLength is used for the sized text columns from here on. Its numbers should
			// stay in step with the column widths in the database.
			Map(m => m.Code).Column("Code").TruncatedLength(60).Nullable();
			Map(m => m.ArtikelI3D).Column("ArtikelI3D").Nullable();
			Map(m => m.GrpID).Column("GrpID").Nullable();
			Map(m => m.GrpBegEnd).Column("GrpBegEnd").Nullable();
			Map(m => m.ReverseChargeMWSTI3D).Column("ReverseChargeMWSTI3D").Nullable();
			Map(m => m.VKBasis).Column("VKBasis").Nullable();
			Map(m => m.EKBasis).Column("EKBasis").Nullable();
			Map(m => m.RMAPosI3D).Column("RMAPosI3D").Nullable();
			Map(m => m.HerstellerI3D).Column("HerstellerI3D").Nullable();
			Map(m => m.RabatttextNichtAnzeigen).Column("RabatttextNichtAnzeigen").Nullable();
			Map(m => m.ProvisionEmployeeI3D).Column("ProvisionEmployeeI3D").Nullable();
			Map(m => m.WEEEPflicht).Column("WEEEPflicht").Nullable();
			Map(m => m.LieferdatumToDoI3D).Column("LieferdatumToDoI3D").Nullable();
			Map(m => m.BenachrichtigungsdatumToDoI3D).Column("BenachrichtigungsdatumToDoI3D").Nullable();
			Map(m => m.HerstCode).Column("HerstCode").TruncatedLength(100).Nullable();
			Map(m => m.numBarcodes).Column("numBarcodes").Nullable();
			Map(m => m.SNStueckliste).Column("SNStueckliste").Nullable();
			Map(m => m.SNStuecklistePos).Column("SNStuecklistePos").Nullable();
			Map(m => m.OriginalI3D).Column("OriginalI3D").Nullable();
			// Text and Freitext share the same 5000 size, so a change to one usually belongs with
			// the other.
			Map(m => m.Text).Column("Text").TruncatedLength(5000).Nullable();
			Map(m => m.Freitext).Column("Freitext").TruncatedLength(5000).Nullable();
			Map(m => m.UrsprungArt).Column("UrsprungArt").Nullable();
			Map(m => m.UrsprungI3D).Column("UrsprungI3D").Nullable();
			Map(m => m.UrsprungPosI3D).Column("UrsprungPosI3D").Nullable();
			Map(m => m.Artikelpositionsart).Column("Artikelpositionsart").Nullable();
			Map(m => m.HelpdeskI3D).Column("HelpdeskI3D").Nullable();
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
			Map(m => m.VertragI3D).Column("VertragI3D").Nullable();
			Map(m => m.Import).Column("Import").Nullable();
			Map(m => m.MwstI3D).Column("MwstI3D").Nullable();
			Map(m => m.RechLiefArt).Column("RechLiefArt").Nullable();
			Map(m => m.Farbe).Column("Farbe").Nullable();
			Map(m => m.FontStyle).Column("FontStyle").Nullable();
			Map(m => m.FontSize).Column("FontSize").Nullable();
			Map(m => m.FontColor).Column("FontColor").Nullable();
			Map(m => m.FontName).Column("FontName").TruncatedLength(30).Nullable();
			Map(m => m.Expanded).Column("Expanded").Nullable();
			Map(m => m.Art).Column("Art").Nullable();
			Map(m => m.Bestellnummer).Column("Bestellnummer").TruncatedLength(50).Nullable();
			Map(m => m.Produktlinie).Column("Produktlinie").TruncatedLength(50).Nullable();
			Map(m => m.BlockId).Column("BlockId").Nullable();
			Map(m => m.Bestellinformation).Column("Bestellinformation").TruncatedLength(200).Nullable();
			Map(m => m.Abbuchung).Column("Abbuchung").Nullable();
			Map(m => m.UniqAusgleichsArtikelID).Column("UniqAusgleichsArtikelID").TruncatedLength(40).Nullable();
			Map(m => m.Kundenkostenstelle).Column("Kundenkostenstelle").TruncatedLength(300).Nullable();
			Map(m => m.Status).Column("Status").Nullable();
			Map(m => m.BestellNr).Column("BestellNr").TruncatedLength(50).Nullable();
			Map(m => m.UrsprungAngNr).Column("UrsprungAngNr").Nullable();
			Map(m => m.RechLiefNr).Column("RechLiefNr").Nullable();
			Map(m => m.Lieferdatum).Column("Lieferdatum").Nullable();
			Map(m => m.Benachrichtigungsdatum).Column("Benachrichtigungsdatum").Nullable();
			Map(m => m.EKGrund).Column("EKGrund").TruncatedLength(1000).Nullable();
			Map(m => m.Stk).Column("Stk").Nullable();
			Map(m => m.Kommisioniert).Column("Kommisioniert").Nullable();
			// ReadOnly excludes Liefermenge from INSERT and UPDATE statements. Its value is loaded
			// from the row, but assigning the property in code is never persisted.
			Map(m => m.Liefermenge).Column("Liefermenge").Nullable().ReadOnly();
			// This is the only mapping whose column name differs from the property name, here only
			// in letter case ("Liefermenge_old").
			Map(m => m.Liefermenge_Old).Column("Liefermenge_old").Nullable();
			Map(m => m.EK).Column("EK").Nullable();
			Map(m => m.VKKalk).Column("VKKalk").Nullable();
			Map(m => m.Rabatt).Column("Rabatt").Nullable();
			Map(m => m.EVP).Column("EVP").Nullable();
			Map(m => m.Listenpreis).Column("Listenpreis").Nullable();
			Map(m => m.VKBasisWert).Column("VKBasisWert").Nullable();
			Map(m => m.EkStkGebucht).Column("EkStkGebucht").Nullable();
			Map(m => m.EKStkBestellt).Column("EKStkBestellt").Nullable();
			Map(m => m.BSEinheit).Column("BSEinheit").TruncatedLength(10).Nullable();
			Map(m => m.BSLaenge).Column("BSLaenge").Nullable();
			Map(m => m.BSBreite).Column("BSBreite").Nullable();
			Map(m => m.BSHoehe).Column("BSHoehe").Nullable();
			Map(m => m.BSGewicht).Column("BSGewicht").Nullable();
			Map(m => m.BSGewichtStk).Column("BSGewichtStk").Nullable();
			Map(m => m.BSGewichtseinheit).Column("BSGewichtseinheit").TruncatedLength(10).Nullable();
			Map(m => m.HoehePro).Column("HoehePro").Nullable();
			Map(m => m.NettogewichtPro).Column("NettogewichtPro").Nullable();
			Map(m => m.BruttogewichtPro).Column("BruttogewichtPro").Nullable();
			Map(m => m.SpezGewichtPro).Column("SpezGewichtPro").Nullable();
			Map(m => m.EANCode).Column("EANCode").TruncatedLength(70).Nullable();
			Map(m => m.WEEE).Column("WEEE").TruncatedLength(100).Nullable();
			Map(m => m.MengePro).Column("MengePro").Nullable();
			Map(m => m.UrsprungEK).Column("UrsprungEK").Nullable();
			Map(m => m.SummeKalk).Column("SummeKalk").Nullable();
			Map(m => m.VKDruck).Column("VKDruck").Nullable();
			Map(m => m.SummeDruck).Column("SummeDruck").Nullable();
			Map(m => m.MwstSatz).Column("MwstSatz").Nullable();
			Map(m => m.IsBillingPartList).Column("IsBillingPartList").Nullable();
			Map(m => m.LaengePro).Column("LaengePro").Nullable();
			Map(m => m.BreitePro).Column("BreitePro").Nullable();
			Map(m => m.PurchasePriceSupplierI3D).Column("PurchasePriceSupplierI3D").Nullable();
			// Like Richtext, the internal note is unbounded because of the int.MaxValue length.
			Map(m => m.InternalNote).Column("InternalNote").Length(int.MaxValue).Nullable();
			// This is the only property declared not-null. If its type can hold null and it is
			// left null, NHibernate rejects the entity when the session flushes rather than
			// sending the row.
			Map(m => m.PlannedDurationInHours).Column("PlannedDurationInHours").Not.Nullable();
			Map(m => m.LizenzDatum).Column("LizenzDatum").Nullable();
			Map(m => m.Direktlieferung).Column("Direktlieferung").Nullable();
            // The three flags below keep the mixed casing of their properties. The lambdas bind to
            // the members as written, and the column strings repeat that casing.
            Map(m => m.IsReverseCharge).Column("IsReverseCharge").Nullable();
            Map(m => m.isLeasing).Column("isLeasing").Nullable();
            Map(m => m.isService).Column("isService").Nullable();
		}
	}
}
