/*
 * Represents one Kontakte record as BaseEntity plus auto-properties, with no behaviour, so each
 * field holds only what is assigned. All numbers and dates are nullable and every string starts as
 * null; nothing here checks ranges, formats or links to other records.
 */
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities;

public class Kontakte : BaseEntity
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

    public int? Nummer
    {
        get;
        set;
    }

    public int? KonzernI3D
    {
        get;
        set;
    }

    public int? TaetDirI3D
    {
        get;
        set;
    }

    /// <summary>
    /// Betreuer1I3D and Betreuer2I3D are separate nullable ints; nothing stops both from holding
    /// the same value, or the second from being set without the first.
    /// </summary>
    public int? Betreuer1I3D
    {
        get;
        set;
    }

    public int? Betreuer2I3D
    {
        get;
        set;
    }

    public int? VertriebssteuerungI3D
    {
        get;
        set;
    }

    public int? VertriebsgebietI3D
    {
        get;
        set;
    }

    public int? HerkunftI3D
    {
        get;
        set;
    }

    public int? RootDirI3D
    {
        get;
        set;
    }

    public int? ImportPersonalI3D
    {
        get;
        set;
    }

    public int? MailDirI3D
    {
        get;
        set;
    }

    /// <summary>
    /// AkqWiedervorlage, AkqWiedervorlageArt, AkqWiedervorlageDauer and AkqWiedervorlageDatum are
    /// four independent fields; none is computed from the others, so a Datum does not follow from
    /// Dauer here.
    /// </summary>
    public int? AkqWiedervorlage
    {
        get;
        set;
    }

    public int? AkqWiedervorlageArt
    {
        get;
        set;
    }

    public int? AkqWiedervorlageDauer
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

    public System.DateTime? ImportDatum
    {
        get;
        set;
    }

    public System.DateTime? AkqWiedervorlageDatum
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

    public string Name
    {
        get;
        set;
    }

    public string Tel1
    {
        get;
        set;
    }

    public string Fax1
    {
        get;
        set;
    }

    public string EMail1
    {
        get;
        set;
    }

    public string URL1
    {
        get;
        set;
    }

    public string ImportBezeichnung
    {
        get;
        set;
    }
}
