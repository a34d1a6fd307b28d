/*
 * Carries one Anschrif row as public auto-properties on BaseEntity; reading or writing any of them
 * runs no code beyond storing the value. Almost every numeric field is int?, so absence is null
 * rather than 0. Fields with switch-like names (PostfachAktiv, MwStNichtAusweisen, KundeDefault,
 * KreditorDefault) accept any int, not just two values. Kunde and Kreditor are both nullable and
 * independent, so the class allows either, both or neither to be set.
 */
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities;

public class Anschrif : BaseEntity
{
    public int? Kunde
    {
        get;
        set;
    }

    public int? Kreditor
    {
        get;
        set;
    }

    public int? Land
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

    public int? LeadAnschriftI3D
    {
        get;
        set;
    }

    public int? FibuNummer
    {
        get;
        set;
    }

    public int? DruckAbteilung
    {
        get;
        set;
    }

    public int? DruckAbteilungAnsprech
    {
        get;
        set;
    }

    public int? Sprache
    {
        get;
        set;
    }

    public int? Waehrung
    {
        get;
        set;
    }

    public int? GeaendertVonI3D
    {
        get;
        set;
    }

    public int? ErstelltDurch
    {
        get;
        set;
    }

    public int? VarAnschrift
    {
        get;
        set;
    }

    public int? MwStNichtAusweisen
    {
        get;
        set;
    }

    public int? KreditorDefault
    {
        get;
        set;
    }

    /// <summary>
    /// AnfahrtZone, AnfahrtKm, AnfahrtArt, AnfahrtArtikelI3D and AnfahrtPreis form a group only by
    /// name; nothing here requires one of them when another is set.
    /// </summary>
    public int? AnfahrtZone
    {
        get;
        set;
    }

    public int? AnfahrtKm
    {
        get;
        set;
    }

    public int? AnfahrtArt
    {
        get;
        set;
    }

    public int? AnfahrtArtikelI3D
    {
        get;
        set;
    }

    public int? PostfachAktiv
    {
        get;
        set;
    }

    public int? DruckArt
    {
        get;
        set;
    }

    public int? DruckAnsprech
    {
        get;
        set;
    }

    public int? KredRMA
    {
        get;
        set;
    }

    public int? KredImport
    {
        get;
        set;
    }

    public int? Import
    {
        get;
        set;
    }

    public int? KundeDefault
    {
        get;
        set;
    }

    public int? Mwstkz
    {
        get;
        set;
    }

    public int? EG
    {
        get;
        set;
    }

    public int? ZahlKond
    {
        get;
        set;
    }

    public int? AgbErhaBenu
    {
        get;
        set;
    }

    public int? AnlaBenu
    {
        get;
        set;
    }

    public int? Status
    {
        get;
        set;
    }

    /// <summary>
    /// The three dates are DateTime? with no Kind check, so local and UTC values can both be
    /// stored, and DateTime comparison ignores Kind when they meet.
    /// </summary>
    public System.DateTime? AgbErhaDatu
    {
        get;
        set;
    }

    public System.DateTime? AnlaDatum
    {
        get;
        set;
    }

    public System.DateTime? GeaendertDatum
    {
        get;
        set;
    }

    /// <summary>
    /// double? stores binary floating point, so for example 0.1 + 0.2 sums to 0.30000000000000004
    /// rather than exactly 0.3.
    /// </summary>
    public double? AnfahrtPreis
    {
        get;
        set;
    }

    /// <summary>
    /// Strings start as null and take any length; Strasse, Plz, Ort and Postfach are held
    /// separately, and nothing in this class combines or checks them.
    /// </summary>
    public string Strasse
    {
        get;
        set;
    }

    public string Plz
    {
        get;
        set;
    }

    public string Ort
    {
        get;
        set;
    }

    public string Kommentar
    {
        get;
        set;
    }

    public string Tel
    {
        get;
        set;
    }

    public string Fax
    {
        get;
        set;
    }

    public string GeaendertVersion
    {
        get;
        set;
    }

    public string KtoNr
    {
        get;
        set;
    }

    public string AnschriftArt
    {
        get;
        set;
    }

    public string ExterneI3D
    {
        get;
        set;
    }

    public string Postfach
    {
        get;
        set;
    }

    public string Abteilung
    {
        get;
        set;
    }

    public string ErstelltVersion
    {
        get;
        set;
    }

    public string AnscEMail
    {
        get;
        set;
    }

    public string AnscDomain
    {
        get;
        set;
    }

    public string AnscWWW
    {
        get;
        set;
    }

    public string UmsaIdentNr
    {
        get;
        set;
    }

    public string Bank
    {
        get;
        set;
    }

    public string BLZ
    {
        get;
        set;
    }
}
