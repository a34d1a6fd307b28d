/*
 * Maps the Personen entity onto the Personen table for NHibernate through FluentNHibernate's
 * fluent API. The constructor registers the key and every persisted property with its column, and
 * NHibernate uses that setup for loads, inserts and updates of Personen. Every property other than
 * the key is marked nullable, and many text columns carry an explicit length. Properties without a
 * length fall back to NHibernate's default for their type.
 */
using Bradefen.DAO.TemporaryEntities;

using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.TemporaryEntities
{
    /// <summary>
    /// Deriving from ClassMap lets FluentNHibernate pick this class up when this assembly's
    /// mappings are added to the configuration.
    /// </summary>
    public class PersonenMaps: ClassMap<Personen>
    {
        /// <summary>
        /// All mapping calls live in the constructor because FluentNHibernate creates the map and
        /// reads what these calls recorded. A property left out here is neither loaded nor saved.
        /// </summary>
        public PersonenMaps()
        {
            Table("Personen");
            // I3D is the identifier. No generator is set here, so FluentNHibernate's default
            // strategy for the property's type decides how new keys are produced.
            Id(m => m.I3D).Column("I3D");
            // Length int.MaxValue declares Bild as unbounded, so schema export and parameter
            // sizing do not cap it at the type's default length.
            Map(m => m.Bild).Column("Bild").Length(int.MaxValue).Nullable();
            // Naming each column explicitly keeps the binding fixed even if the property is
            // renamed in code. Nullable lets an absent value round-trip as NULL.
            Map(m => m.AnschriftID).Column("AnschriftID").Nullable();
            Map(m => m.Abteilung).Column("Abteilung").Nullable();
            Map(m => m.Faxverteiler).Column("Faxverteiler").Nullable();
            Map(m => m.Mailverteiler).Column("Mailverteiler").Nullable();
            Map(m => m.AgbErhaBenu).Column("AgbErhaBenu").Nullable();
            Map(m => m.LeadAnsprechpartnerI3D).Column("LeadAnsprechpartnerI3D").Nullable();
            Map(m => m.RechCCEmpfaenger).Column("RechCCEmpfaenger").Nullable();
            Map(m => m.Mailing2).Column("Mailing2").Nullable();
            Map(m => m.TitelI3D).Column("TitelI3D").Nullable();
            Map(m => m.Standard).Column("Standard").Nullable();
            Map(m => m.ReferenzKundenI3D).Column("ReferenzKundenI3D").Nullable();
            Map(m => m.GeaendertVonI3D).Column("GeaendertVonI3D").Nullable();
            Map(m => m.ErstelltDurch).Column("ErstelltDurch").Nullable();
            Map(m => m.AnlaBenu).Column("AnlaBenu").Nullable();
            Map(m => m.Status).Column("Status").Nullable();
            Map(m => m.KredImport).Column("KredImport").Nullable();
            Map(m => m.Import).Column("Import").Nullable();
            Map(m => m.AnredeI3D).Column("AnredeI3D").Nullable();
            Map(m => m.Mailing1).Column("Mailing1").Nullable();
            Map(m => m.AgbErhaDatu).Column("AgbErhaDatu").Nullable();
            Map(m => m.AnlaDatum).Column("AnlaDatum").Nullable();
            Map(m => m.LastWebLogin).Column("LastWebLogin").Nullable();
            Map(m => m.Geburtsdatum).Column("Geburtsdatum").Nullable();
            Map(m => m.ActETime).Column("ActETime").Nullable();
            Map(m => m.GeaendertDatum).Column("GeaendertDatum").Nullable();
            Map(m => m.Vertriebsertrag).Column("Vertriebsertrag").Nullable();
            Map(m => m.DefaultSubstitute).Column("DefaultSubstitute").Nullable();
            // From here on, Length gives each text column's declared size, for example 60 for
            // Ansprech and 30 for every phone and fax field.
            Map(m => m.Ansprech).Column("Ansprech").Length(60).Nullable();
            Map(m => m.Beruf).Column("Beruf").Length(100).Nullable();
            Map(m => m.Tel1).Column("Tel1").Length(30).Nullable();
            Map(m => m.Tel2).Column("Tel2").Length(30).Nullable();
            Map(m => m.Tel3).Column("Tel3").Length(30).Nullable();
            Map(m => m.Tel4).Column("Tel4").Length(30).Nullable();
            Map(m => m.WebKennwort).Column("WebKennwort").Length(50).Nullable();
            Map(m => m.AbteilungText).Column("AbteilungText").Length(255).Nullable();
            Map(m => m.ErstelltVersion).Column("ErstelltVersion").Length(20).Nullable();
            Map(m => m.GeaendertVersion).Column("GeaendertVersion").Length(20).Nullable();
            Map(m => m.Kommentar2).Column("Kommentar2").Length(255).Nullable();
            Map(m => m.Kommentar3).Column("Kommentar3").Length(255).Nullable();
            Map(m => m.PersDomain).Column("PersDomain").Length(255).Nullable();
            Map(m => m.PersWWW).Column("PersWWW").Length(255).Nullable();
            Map(m => m.BildExt).Column("BildExt").Length(5).Nullable();
            Map(m => m.AnsprechVorname).Column("AnsprechVorname").Length(60).Nullable();
            Map(m => m.ExterneI3D).Column("ExterneI3D").Length(50).Nullable();
            Map(m => m.WebBenutzername).Column("WebBenutzername").Length(50).Nullable();
            Map(m => m.Tel5).Column("Tel5").Length(30).Nullable();
            Map(m => m.Fax1).Column("Fax1").Length(30).Nullable();
            Map(m => m.Fax2).Column("Fax2").Length(30).Nullable();
            Map(m => m.Email1).Column("Email1").Length(255).Nullable();
            Map(m => m.Email2).Column("Email2").Length(255).Nullable();
            // At 2000, Kommentar is the widest sized text column, against 255 for Kommentar2 and
            // Kommentar3.
            Map(m => m.Kommentar).Column("Kommentar").Length(2000).Nullable();
            Map(m => m.ActUniqueID).Column("ActUniqueID").Nullable();
            Map(m => m.ActiveDirectorySID).Column("ActiveDirectorySID").Length(255).Nullable();
            // These last three lines map a flag, an employee reference and a date as separate
            // nullable columns. Nothing in this mapping ties them together, so the code that sets
            // them must keep them consistent.
            Map(m => m.IsDsgvoDeleted).Column("IsDsgvoDeleted").Nullable();
            Map(m => m.DsgvoDeletedEmployeeI3D).Column("DsgvoDeletedEmployeeI3D").Nullable();
            Map(m => m.DsgvoDeletedDate).Column("DsgvoDeletedDate").Nullable();
        }
    }
}
