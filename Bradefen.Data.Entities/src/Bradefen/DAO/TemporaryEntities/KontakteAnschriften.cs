/*
 * Holds one address row as BaseEntity plus plain auto-properties, with every number and date
 * nullable and every string null until set. KontakteI3D and AccountAddressReferenceI3D are plain
 * int? values, so nothing in this class checks that they match an existing row.
 */
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities;

public class KontakteAnschriften : BaseEntity
{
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

    public int? KontakteI3D
    {
        get;
        set;
    }

    /// <summary>
    /// Standard is int?, not bool, so any integer or null is accepted, and the class does not limit
    /// standard addresses to one per KontakteI3D.
    /// </summary>
    public int? Standard
    {
        get;
        set;
    }

    public int? LandI3D
    {
        get;
        set;
    }

    public int? PostfachAktiv
    {
        get;
        set;
    }

    public int? MwStKennzeichen
    {
        get;
        set;
    }

    public int? EG
    {
        get;
        set;
    }

    public int? Faxverteiler
    {
        get;
        set;
    }

    public int? Mailverteiler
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

    public string Abteilung
    {
        get;
        set;
    }

    public string Kommentar
    {
        get;
        set;
    }

    public string Strasse
    {
        get;
        set;
    }

    public string PLZ
    {
        get;
        set;
    }

    public string Ort
    {
        get;
        set;
    }

    public string Postfach
    {
        get;
        set;
    }

    public string UmsatzStIdentNr
    {
        get;
        set;
    }

    public int? AccountAddressReferenceI3D
    {
        get;
        set;
    }
}
