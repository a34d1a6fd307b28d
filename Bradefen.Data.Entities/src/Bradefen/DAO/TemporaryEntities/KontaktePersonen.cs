/*
 * Describes one person row as BaseEntity plus auto-properties and holds no logic.
 * KontakteAnschriftenI3D and AccountAddressContactReferenceI3D are plain nullable ints that are
 * not checked against any row. Its picture and Dsgvo fields parallel those of
 * AccountAddressContacts, but the two classes share no code and nothing copies values between
 * them.
 */
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities;

public class KontaktePersonen : BaseEntity
{
    /// <summary>
    /// Holds the byte array reference the caller sets, so changes to that array show through;
    /// BildExt is set separately and is not derived from the bytes.
    /// </summary>
    public byte[] Bild
    {
        get;
        set;
    }

    public int? ErstelltVonI3D
    {
        get;
        set;
    }

    public int? GeaendertVonI3D
    {
        get;
        set;
    }

    public int? Status
    {
        get;
        set;
    }

    public int? KontakteAnschriftenI3D
    {
        get;
        set;
    }

    public int? Standard
    {
        get;
        set;
    }

    public int? TitelI3D
    {
        get;
        set;
    }

    public int? AnredeI3D
    {
        get;
        set;
    }

    public int? AbteilungI3D
    {
        get;
        set;
    }

    /// <summary>
    /// Mailing1 and Mailing2 are int? and accept any integer or null, whereas
    /// AccountAddressContacts uses non-nullable bool for its mailing flags.
    /// </summary>
    public int? Mailing1
    {
        get;
        set;
    }

    public int? Mailing2
    {
        get;
        set;
    }

    public System.DateTime? ErstelltDatum
    {
        get;
        set;
    }

    public System.DateTime? GeaendertDatum
    {
        get;
        set;
    }

    public System.DateTime? Geburtstag
    {
        get;
        set;
    }

    public string ErstelltVersion
    {
        get;
        set;
    }

    public string GeaendertVersion
    {
        get;
        set;
    }

    public string Kommentar
    {
        get;
        set;
    }

    public string Name
    {
        get;
        set;
    }

    public string Vorname
    {
        get;
        set;
    }

    public string AbteilungText
    {
        get;
        set;
    }

    public string EMail1
    {
        get;
        set;
    }

    public string EMail2
    {
        get;
        set;
    }

    public string Tel5
    {
        get;
        set;
    }

    public string Kommentar2
    {
        get;
        set;
    }

    public string Kommentar3
    {
        get;
        set;
    }

    public string BildExt
    {
        get;
        set;
    }

    public string Beruf
    {
        get;
        set;
    }

    public string Tel1
    {
        get;
        set;
    }

    public string Tel2
    {
        get;
        set;
    }

    public string Tel3
    {
        get;
        set;
    }

    public string Fax1
    {
        get;
        set;
    }

    public string Fax2
    {
        get;
        set;
    }

    /// <summary>
    /// bool?, so it has three states: null, true or false; DsgvoDeletedEmployeeI3D and
    /// DsgvoDeletedDate are not set or cleared along with it.
    /// </summary>
    public bool? IsDsgvoDeleted
    {
        get;
        set;
    }

    public int? DsgvoDeletedEmployeeI3D
    {
        get;
        set;
    }

    public System.DateTime? DsgvoDeletedDate
    {
        get;
        set;
    }

    public int? AccountAddressContactReferenceI3D
    {
        get;
        set;
    }
}
