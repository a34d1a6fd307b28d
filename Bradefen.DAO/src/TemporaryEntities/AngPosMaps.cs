/*
 * Maps the AngPos entity to the AngPos table for NHibernate through Fluent NHibernate's ClassMap.
 * The constructor declares the key and one Map call per persisted property, and each call names
 * its column explicitly. Fluent NHibernate creates this class while it builds the session factory
 * configuration and reads the mapping the constructor recorded, so nothing here runs per query.
 * Nearly every column is marked nullable. A few long text columns are sized as unbounded, and a
 * group of string columns gets a length through TruncatedLength.
 */
using FluentNHibernate.Mapping;
using Bradefen.DAO.TemporaryEntities;
using Bradefen.DAO.UserTypes;

#nullable disable

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Each property listed here is persisted, so a new property on AngPos needs a matching Map
    /// line.
    /// </summary>
    public class AngPosMaps : ClassMap<AngPos>
    {
        /// <summary>
        /// Call order inside the constructor does not affect the mapping, because each call only
        /// adds a property or column definition to the class map.
        /// </summary>
        public AngPosMaps()
        {
            // Naming the table explicitly keeps the table name fixed even if the entity class is
            // renamed.
            Table("AngPos");
            // No generator is given here, so the key strategy comes from Fluent NHibernate
            // defaults or conventions applied elsewhere in the configuration.
            Id(m => m.I3D);
			// A length of int.MaxValue lets NHibernate treat the string as unbounded text, for
			// example nvarchar(max) on SQL Server, instead of its default string length.
			Map(m => m.Richtext).Column(@"Richtext").Length(int.MaxValue).Nullable();
			// Unlike its neighbours, this mapping has no Nullable call, so the column's
			// nullability is left to the default rather than stated.
			Map(m => m.AngKopfI3D).Column(@"AngKopfI3D");
			Map(m => m.Pos).Column(@"Pos").Nullable();
			Map(m => m.ArtikelI3D).Column(@"ArtikelI3D").Nullable();
			Map(m => m.GrpID).Column(@"GrpID").Nullable();
			Map(m => m.GrpBegEnd).Column(@"GrpBegEnd").Nullable();
			Map(m => m.ProvisionEmployeeI3D).Column(@"ProvisionEmployeeI3D").Nullable();
			Map(m => m.ReverseChargeMWSTI3D).Column(@"ReverseChargeMWSTI3D").Nullable();
			Map(m => m.VKBasis).Column(@"VKBasis").Nullable();
			Map(m => m.EKBasis).Column(@"EKBasis").Nullable();
			Map(m => m.RMAPosI3D).Column(@"RMAPosI3D").Nullable();
			Map(m => m.Status).Column(@"Status").Nullable();
			Map(m => m.HerstellerI3D).Column(@"HerstellerI3D").Nullable();
			Map(m => m.RabatttextNichtAnzeigen).Column(@"RabatttextNichtAnzeigen").Nullable();
			Map(m => m.HelpdeskI3D).Column(@"HelpdeskI3D").Nullable();
			Map(m => m.WEEEPflicht).Column(@"WEEEPflicht").Nullable();
			Map(m => m.LieferdatumToDoI3D).Column(@"LieferdatumToDoI3D").Nullable();
			Map(m => m.BenachrichtigungsdatumToDoI3D).Column(@"BenachrichtigungsdatumToDoI3D").Nullable();
			Map(m => m.SNStueckliste).Column(@"SNStueckliste").Nullable();
			Map(m => m.SNStuecklistePos).Column(@"SNStuecklistePos").Nullable();
			Map(m => m.MitBild).Column(@"MitBild").Nullable();
			Map(m => m.BSEinheitID).Column(@"BSEinheitID").Nullable();
			Map(m => m.BSGewichtseinheitID).Column(@"BSGewichtseinheitID").Nullable();
			Map(m => m.VertragI3D).Column(@"VertragI3D").Nullable();
			Map(m => m.VertragArt).Column(@"VertragArt").Nullable();
			Map(m => m.Artikelpositionsart).Column(@"Artikelpositionsart").Nullable();
			Map(m => m.Beschaffenheit).Column(@"Beschaffenheit").Nullable();
			Map(m => m.Kostenstelle).Column(@"Kostenstelle").Nullable();
			Map(m => m.Kostentraeger).Column(@"Kostentraeger").Nullable();
			Map(m => m.NebenlagerI3D).Column(@"NebenlagerI3D").Nullable();
			Map(m => m.BestellPos).Column(@"BestellPos").Nullable();
			Map(m => m.SondervereinbarungI3D).Column(@"SondervereinbarungI3D").Nullable();
			Map(m => m.StuecklisteI3D).Column(@"StuecklisteI3D").Nullable();
			Map(m => m.Import).Column(@"Import").Nullable();
			Map(m => m.MwstI3d).Column(@"MwstI3d").Nullable();
			Map(m => m.LaenderI3D).Column(@"LaenderI3D").Nullable();
			Map(m => m.MWStAktiv).Column(@"MWStAktiv").Nullable();
			Map(m => m.ErloesKTO).Column(@"ErloesKTO").Nullable();
			Map(m => m.FontStyle).Column(@"FontStyle").Nullable();
			Map(m => m.FontSize).Column(@"FontSize").Nullable();
			Map(m => m.FontColor).Column(@"FontColor").Nullable();
			Map(m => m.Expanded).Column(@"Expanded").Nullable();
			Map(m => m.Visible).Column(@"Visible").Nullable();
			Map(m => m.Indent).Column(@"Indent").Nullable();
			Map(m => m.Art).Column(@"Art").Nullable();
			Map(m => m.BlockID).Column(@"BlockID").Nullable();
			Map(m => m.Abbuchung).Column(@"Abbuchung").Nullable();
			Map(m => m.AufLiefRechNr).Column(@"AufLiefRechNr").Nullable();
			Map(m => m.AufLiefRechArt).Column(@"AufLiefRechArt").Nullable();
			Map(m => m.Farbe).Column(@"Farbe").Nullable();
			Map(m => m.Lieferdatum).Column(@"Lieferdatum").Nullable();
			Map(m => m.Benachrichtigungsdatum).Column(@"Benachrichtigungsdatum").Nullable();
			Map(m => m.Stk).Column(@"Stk").Nullable();
			Map(m => m.EK).Column(@"EK").Nullable();
			Map(m => m.VKKalk).Column(@"VKKalk").Nullable();
			Map(m => m.Rabatt).Column(@"Rabatt").Nullable();
			Map(m => m.SummeKalk).Column(@"SummeKalk").Nullable();
			Map(m => m.VKDruck).Column(@"VKDruck").Nullable();
			Map(m => m.VKBasisWert).Column(@"VKBasisWert").Nullable();
			Map(m => m.OriginalStk).Column(@"OriginalStk").Nullable();
			Map(m => m.EVP).Column(@"EVP").Nullable();
			Map(m => m.Listenpreis).Column(@"Listenpreis").Nullable();
			Map(m => m.BSLaengeE).Column(@"BSLaengeE").Nullable();
			Map(m => m.BSBreiteE).Column(@"BSBreiteE").Nullable();
			Map(m => m.BSHoeheE).Column(@"BSHoeheE").Nullable();
			Map(m => m.BSHoeheT).Column(@"BSHoeheT").Nullable();
			Map(m => m.BSLaenge).Column(@"BSLaenge").Nullable();
			Map(m => m.BSBreite).Column(@"BSBreite").Nullable();
			Map(m => m.BSHoehe).Column(@"BSHoehe").Nullable();
			Map(m => m.BSGewicht).Column(@"BSGewicht").Nullable();
			Map(m => m.BSGewichtStk).Column(@"BSGewichtStk").Nullable();
			Map(m => m.BruttogewichtPro).Column(@"BruttogewichtPro").Nullable();
			Map(m => m.SpezGewichtPro).Column(@"SpezGewichtPro").Nullable();
			Map(m => m.MengePro).Column(@"MengePro").Nullable();
			Map(m => m.UrsprungEK).Column(@"UrsprungEK").Nullable();
			Map(m => m.BSLaengeT).Column(@"BSLaengeT").Nullable();
			Map(m => m.BSBreiteT).Column(@"BSBreiteT").Nullable();
			Map(m => m.SummeDruck).Column(@"SummeDruck").Nullable();
			Map(m => m.MwstSatz).Column(@"MwstSatz").Nullable();
			Map(m => m.LaengePro).Column(@"LaengePro").Nullable();
			Map(m => m.BreitePro).Column(@"BreitePro").Nullable();
			Map(m => m.HoehePro).Column(@"HoehePro").Nullable();
			Map(m => m.NettogewichtPro).Column(@"NettogewichtPro").Nullable();
			// Each column in this block passes its own limit to TruncatedLength. For example, Code
			// gets 60 and Text gets 5000. A changed limit should match the database column size.
			Map(m => m.Code).Column(@"Code").TruncatedLength(60).Nullable();
			Map(m => m.HerstCode).Column(@"HerstCode").TruncatedLength(100).Nullable();
			// Text and Freitext share the largest limit, 5000, while Richtext and InternalNote use
			// the unbounded mapping.
			Map(m => m.Text).Column(@"Text").TruncatedLength(5000).Nullable();
			Map(m => m.Freitext).Column(@"Freitext").TruncatedLength(5000).Nullable();
			Map(m => m.FontName).Column(@"FontName").TruncatedLength(30).Nullable();
			Map(m => m.BestellNr).Column(@"BestellNr").TruncatedLength(50).Nullable();
			Map(m => m.Kundenkostenstelle).Column(@"Kundenkostenstelle").TruncatedLength(300).Nullable();
			Map(m => m.Bestellinformation).Column(@"Bestellinformation").TruncatedLength(200).Nullable();
			Map(m => m.EKGrund).Column(@"EKGrund").TruncatedLength(1000).Nullable();
			// BSEinheit and BSGewichtseinheit get only 10 characters, which is the smallest limit
			// in this block.
			Map(m => m.BSEinheit).Column(@"BSEinheit").TruncatedLength(10).Nullable();
			Map(m => m.BSGewichtseinheit).Column(@"BSGewichtseinheit").TruncatedLength(10).Nullable();
			Map(m => m.EANCode).Column(@"EANCode").TruncatedLength(70).Nullable();
			Map(m => m.WEEE).Column(@"WEEE").TruncatedLength(100).Nullable();
			Map(m => m.Produktlinie).Column(@"Produktlinie").TruncatedLength(50).Nullable();
			Map(m => m.IsBillingPartList).Column(@"IsBillingPartList").Nullable();
			Map(m => m.PurchasePriceSupplierI3D).Column(@"PurchasePriceSupplierI3D").Nullable();
			// InternalNote is mapped like Richtext, with no fixed upper length.
			Map(m => m.InternalNote).Column(@"InternalNote").Length(int.MaxValue).Nullable();
			// This is the only column declared NOT NULL. Schema export creates it that way, and
			// the database rejects any insert or update that writes null here.
			Map(m => m.PlannedDurationInHours).Column(@"PlannedDurationInHours").Not.Nullable();
			Map(m => m.IsReverseCharge).Column(@"IsReverseCharge").Nullable();
			// Column strings are written exactly as given, including the lowercase start of
			// isLeasing and isService. A property rename therefore leaves the column name
			// unchanged unless this string is edited too.
			Map(m => m.isLeasing).Column(@"isLeasing").Nullable();
			Map(m => m.isService).Column(@"isService").Nullable();
        }
    }
}
