/*
 * Holds one record as settable auto-properties with no behaviour of its own, inheriting the int
 * I3D key from BaseEntity and I3D-based equality and hashing from PersistedEntity. Two instances
 * with the same positive I3D compare equal whatever their other values, and with I3D at zero or
 * below only the same object equals itself.
 */
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities
{
    public class Personen : BaseEntity
    {
        public int? TitelI3D { get; set; }
        public string? Ansprech { get; set; }
        public string? Beruf { get; set; }
        public int? AnschriftID { get; set; }
        public int? Abteilung { get; set; }
        /// <summary>
        /// Tel1 to Tel4 sit together here, while Tel5, Fax1, Fax2, Email1 and Email2 appear further
        /// down. Each is a separate string that is not checked for format on assignment.
        /// </summary>
        public string? Tel1 { get; set; }
        public string? Tel2 { get; set; }
        public string? Tel3 { get; set; }
        public string? Tel4 { get; set; }
        public int? Faxverteiler { get; set; }
        public int? Mailverteiler { get; set; }
        public string? WebKennwort { get; set; }
        public DateTime? AgbErhaDatu { get; set; }
        public int? AgbErhaBenu { get; set; }
        public DateTime? ActETime { get; set; }
        public string? AbteilungText { get; set; }
        public int? LeadAnsprechpartnerI3D { get; set; }
        public int? RechCCEmpfaenger { get; set; }
        public DateTime? AnlaDatum { get; set; }
        public int? AnlaBenu { get; set; }
        public string? ErstelltVersion { get; set; }
        public DateTime? GeaendertDatum { get; set; }
        public int? GeaendertVonI3D { get; set; }
        public string? GeaendertVersion { get; set; }
        public string? Kommentar2 { get; set; }
        public string? Kommentar3 { get; set; }
        public string? PersDomain { get; set; }
        public string? PersWWW { get; set; }
        public int? Standard { get; set; }
        public string? BildExt { get; set; }
        /// <summary>
        /// The getter returns the stored array itself, so changing its elements through any
        /// reference changes this entity's data. Assigning a new array replaces the content.
        /// </summary>
        public byte[]? Bild { get; set; }
        public int? ReferenzKundenI3D { get; set; }
        public int? ErstelltDurch { get; set; }
        public string? AnsprechVorname { get; set; }
        public int? Status { get; set; }
        public int? KredImport { get; set; }
        public string? ExterneI3D { get; set; }
        public string? WebBenutzername { get; set; }
        public DateTime? LastWebLogin { get; set; }
        public string? Tel5 { get; set; }
        public int? Import { get; set; }
        public string? Fax1 { get; set; }
        public string? Fax2 { get; set; }
        public string? Email1 { get; set; }
        public string? Email2 { get; set; }
        public int? AnredeI3D { get; set; }
        public string? Kommentar { get; set; }
        public int? Mailing1 { get; set; }
        public int? Mailing2 { get; set; }
        public DateTime? Geburtsdatum { get; set; }
        public double? Vertriebsertrag { get; set; }
        public bool? DefaultSubstitute { get; set; }
        public char? ActUniqueID { get; set; }
        public string ActiveDirectorySID { get; set; }
        /// <summary>
        /// IsDsgvoDeleted, DsgvoDeletedEmployeeI3D and DsgvoDeletedDate are set independently. The
        /// class neither clears other members nor requires the three to be filled together.
        /// </summary>
        public bool? IsDsgvoDeleted { get; set; }
        public int? DsgvoDeletedEmployeeI3D { get; set; }
        public DateTime? DsgvoDeletedDate { get; set; }
    }
}
