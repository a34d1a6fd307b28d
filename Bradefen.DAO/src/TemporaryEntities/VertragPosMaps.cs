/*
 * Tells NHibernate, through Fluent NHibernate's ClassMap, how to load and save VertragPos objects
 * in the VertragPos table. The constructor records one mapping entry per property, and NHibernate
 * reads them when the session factory is configured, not each time a row is read. Every property
 * maps to a column of the same name. The key comes from I3D. Text columns carry explicit lengths.
 * Every mapped column except VertragKopfI3D is declared nullable, which shapes any schema that
 * NHibernate generates or validates from this map.
 */
using System;
using FluentNHibernate.Mapping;
using Bradefen.DAO.TemporaryEntities;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Inheriting ClassMap&lt;VertragPos&gt; lets Fluent NHibernate find this map when it scans the
    /// assembly. The lambdas tie each mapping to a VertragPos property, so renaming a property
    /// without updating its line here breaks the build rather than failing at runtime.
    /// </summary>
    public class VertragPosMaps : ClassMap<VertragPos>
    {
        /// <summary>
        /// All mapping calls must happen inside the constructor, because Fluent NHibernate creates
        /// an instance and reads what the constructor recorded. Changes made to the instance later
        /// are not picked up.
        /// </summary>
        public VertragPosMaps()
        {
            // The verbatim table name is used as written. Entries that have no Column call would
            // fall back to Fluent NHibernate's naming conventions.
            Table(@"VertragPos");
            #region Id
            // I3D is the identifier NHibernate uses to track and update rows. No generator is
            // named here, so the identifier strategy comes from Fluent NHibernate's defaults for
            // the property's type.
            Id(f => f.I3D).Column("I3D");
            #endregion
            #region Mappings
            // 2147483647 is int.MaxValue. NHibernate treats a string length that large as an
            // unbounded text column instead of a sized one, so long rich text is not cut to a
            // fixed parameter size.
            Map(m => m.Richtext).Column(@"Richtext").Length(2147483647).Nullable();
            // This is the only column mapped without Nullable(), so a generated schema makes
            // VertragKopfI3D NOT NULL. Saving a position without a value here would then be
            // rejected by the database.
            Map(m => m.VertragKopfI3D).Column(@"VertragKopfI3D");
            // Nullable() only describes the column for schema work. Whether null can actually
            // reach the object depends on the property's C# type, for example int? versus int.
            Map(m => m.Pos).Column(@"Pos").Nullable();
            Map(m => m.ArtikelI3D).Column(@"ArtikelI3D").Nullable();
            Map(m => m.GrpID).Column(@"GrpID").Nullable();
            Map(m => m.GrpBegEnd).Column(@"GrpBegEnd").Nullable();
            Map(m => m.EKBasis).Column(@"EKBasis").Nullable();
            Map(m => m.Status).Column(@"Status").Nullable();
            Map(m => m.Artikelpositionsart).Column(@"Artikelpositionsart").Nullable();
            Map(m => m.ProvisionEmployeeI3D).Column(@"ProvisionEmployeeI3D").Nullable();
            Map(m => m.BenachrichtigungsdatumToDoI3D).Column(@"BenachrichtigungsdatumToDoI3D").Nullable();
            Map(m => m.SNStueckliste).Column(@"SNStueckliste").Nullable();
            Map(m => m.SNStuecklistePos).Column(@"SNStuecklistePos").Nullable();
            Map(m => m.GeraeteKopfI3D).Column(@"GeraeteKopfI3D").Nullable();
            Map(m => m.OriginalI3D).Column(@"OriginalI3D").Nullable();
            Map(m => m.VKBasis).Column(@"VKBasis").Nullable();
            Map(m => m.GeraeteBarcodeI3D).Column(@"GeraeteBarcodeI3D").Nullable();
            Map(m => m.BSGewichtseinheitID).Column(@"BSGewichtseinheitID").Nullable();
            Map(m => m.VertragI3DAutoRechnung).Column(@"VertragI3DAutoRechnung").Nullable();
            Map(m => m.HelpdeskI3D).Column(@"HelpdeskI3D").Nullable();
            Map(m => m.WEEEPflicht).Column(@"WEEEPflicht").Nullable();
            Map(m => m.LieferdatumToDoI3D).Column(@"LieferdatumToDoI3D").Nullable();
            Map(m => m.Kostentraeger).Column(@"Kostentraeger").Nullable();
            Map(m => m.NebenlagerI3D).Column(@"NebenlagerI3D").Nullable();
            Map(m => m.ErloesKTO).Column(@"ErloesKTO").Nullable();
            Map(m => m.BestellPos).Column(@"BestellPos").Nullable();
            Map(m => m.SondervereinbarungI3D).Column(@"SondervereinbarungI3D").Nullable();
            Map(m => m.BSEinheitID).Column(@"BSEinheitID").Nullable();
            Map(m => m.MwstI3D).Column(@"MwstI3D").Nullable();
            Map(m => m.VertragI3D).Column(@"VertragI3D").Nullable();
            Map(m => m.ZeitI3D).Column(@"ZeitI3D").Nullable();
            Map(m => m.VertragArt).Column(@"VertragArt").Nullable();
            Map(m => m.Beschaffenheit).Column(@"Beschaffenheit").Nullable();
            Map(m => m.Kostenstelle).Column(@"Kostenstelle").Nullable();
            Map(m => m.FontColor).Column(@"FontColor").Nullable();
            Map(m => m.Expanded).Column(@"Expanded").Nullable();
            Map(m => m.Visible).Column(@"Visible").Nullable();
            Map(m => m.Indent).Column(@"Indent").Nullable();
            Map(m => m.StuecklisteI3D).Column(@"StuecklisteI3D").Nullable();
            Map(m => m.Import).Column(@"Import").Nullable();
            Map(m => m.UrsprungNr).Column(@"UrsprungNr").Nullable();
            Map(m => m.GutAbholArt).Column(@"GutAbholArt").Nullable();
            Map(m => m.GutAbholNr).Column(@"GutAbholNr").Nullable();
            Map(m => m.Farbe).Column(@"Farbe").Nullable();
            Map(m => m.FontStyle).Column(@"FontStyle").Nullable();
            Map(m => m.FontSize).Column(@"FontSize").Nullable();
            Map(m => m.Art).Column(@"Art").Nullable();
            Map(m => m.BlockID).Column(@"BlockID").Nullable();
            Map(m => m.Abbuchung).Column(@"Abbuchung").Nullable();
            Map(m => m.Ursprung).Column(@"Ursprung").Nullable();
            Map(m => m.UrsprungI3D).Column(@"UrsprungI3D").Nullable();
            Map(m => m.UrsprungArt).Column(@"UrsprungArt").Nullable();
            Map(m => m.Lieferdatum).Column(@"Lieferdatum").Nullable();
            Map(m => m.Benachrichtigungsdatum).Column(@"Benachrichtigungsdatum").Nullable();
            Map(m => m.Stk).Column(@"Stk").Nullable();
            Map(m => m.EK).Column(@"EK").Nullable();
            Map(m => m.VKKalk).Column(@"VKKalk").Nullable();
            Map(m => m.Rabatt).Column(@"Rabatt").Nullable();
            Map(m => m.SummeKalk).Column(@"SummeKalk").Nullable();
            Map(m => m.VKDruck).Column(@"VKDruck").Nullable();
            Map(m => m.StkStaffelpreis).Column(@"StkStaffelpreis").Nullable();
            Map(m => m.VKKalkStaffelpreis).Column(@"VKKalkStaffelpreis").Nullable();
            Map(m => m.EVP).Column(@"EVP").Nullable();
            Map(m => m.Listenpreis).Column(@"Listenpreis").Nullable();
            Map(m => m.VKBasisWert).Column(@"VKBasisWert").Nullable();
            Map(m => m.BSBreite).Column(@"BSBreite").Nullable();
            Map(m => m.BSHoehe).Column(@"BSHoehe").Nullable();
            Map(m => m.BSGewicht).Column(@"BSGewicht").Nullable();
            Map(m => m.BSGewichtStk).Column(@"BSGewichtStk").Nullable();
            Map(m => m.StkStorno).Column(@"StkStorno").Nullable();
            Map(m => m.SummeKalkStorno).Column(@"SummeKalkStorno").Nullable();
            Map(m => m.NettogewichtPro).Column(@"NettogewichtPro").Nullable();
            Map(m => m.BruttogewichtPro).Column(@"BruttogewichtPro").Nullable();
            Map(m => m.SpezGewichtPro).Column(@"SpezGewichtPro").Nullable();
            Map(m => m.MengePro).Column(@"MengePro").Nullable();
            Map(m => m.UrsprungEK).Column(@"UrsprungEK").Nullable();
            Map(m => m.BSLaenge).Column(@"BSLaenge").Nullable();
            Map(m => m.SummeDruck).Column(@"SummeDruck").Nullable();
            Map(m => m.MwstSatz).Column(@"MwstSatz").Nullable();
            // The odd name stands as the property and column are spelled. Renaming either side
            // alone breaks the mapping.
            Map(m => m.numGutAbhol).Column(@"numGutAbhol").Nullable();
            Map(m => m.LaengePro).Column(@"LaengePro").Nullable();
            Map(m => m.BreitePro).Column(@"BreitePro").Nullable();
            Map(m => m.HoehePro).Column(@"HoehePro").Nullable();
            // Lengths on string columns set the column size in generated schemas and the parameter
            // size NHibernate sends. A value longer than 60 here may be truncated or refused by
            // the database.
            Map(m => m.Code).Column(@"Code").Length(60).Nullable();
            Map(m => m.HerstCode).Column(@"HerstCode").Length(100).Nullable();
            // Text gets 8000 characters, while Freitext gets 5000 and Richtext is unbounded. Keep
            // these limits in step with the real table when changing them.
            Map(m => m.Text).Column(@"Text").Length(8000).Nullable();
            Map(m => m.Freitext).Column(@"Freitext").Length(5000).Nullable();
            Map(m => m.FontName).Column(@"FontName").Length(30).Nullable();
            Map(m => m.Bestellnummer).Column(@"Bestellnummer").Length(50).Nullable();
            Map(m => m.Produktlinie).Column(@"Produktlinie").Length(50).Nullable();
            Map(m => m.Kundenkostenstelle).Column(@"Kundenkostenstelle").Length(300).Nullable();
            Map(m => m.UniqAusgleichsArtikelID).Column(@"UniqAusgleichsArtikelID").Length(40).Nullable();
            Map(m => m.BestellNr).Column(@"BestellNr").Length(50).Nullable();
            Map(m => m.EKGrund).Column(@"EKGrund").Length(1000).Nullable();
            Map(m => m.BSEinheit).Column(@"BSEinheit").Length(10).Nullable();
            Map(m => m.BSGewichtseinheit).Column(@"BSGewichtseinheit").Length(10).Nullable();
            Map(m => m.EANCode).Column(@"EANCode").Length(70).Nullable();
            Map(m => m.WEEE).Column(@"WEEE").Length(100).Nullable();
            // The three billing columns follow the same nullable pattern as the older columns. The
            // part-list flag and both dates may be absent on a row.
            Map(m => m.IsBillingPartList).Column(@"IsBillingPartList").Nullable();
            Map(m => m.BillingDateFrom).Column(@"BillingDateFrom").Nullable();
            Map(m => m.BillingDateTo).Column(@"BillingDateTo").Nullable();
            #endregion
        }
    }
} 
