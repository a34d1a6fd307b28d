namespace Bradefen.Data.Entities.Sales.Support;

/// <summary>
/// helpdeskview ini keys
/// </summary>
public enum IniKeys
{
    /// <summary>
    /// HelpdesklistviewCaption
    /// </summary>
    HelpdesklistviewCaption,

    /// <summary>
    /// HelpdeskViewShowTitle
    /// </summary>
    HelpdeskViewShowTitle,

    /// <summary>
    /// PersonalAktiv
    /// </summary>
    PersonalAktiv,

    /// <summary>
    /// AbteilungenI3Ds
    /// </summary>
    AbteilungenI3Ds,

    /// <summary>
    /// PersonalI3Ds
    /// </summary>
    PersonalI3Ds,

    /// <summary>
    /// EskalationAktiv
    /// </summary>
    EskalationAktiv,
    /// <summary>
    /// Escalation levels one to three, named by the number they end in.
    /// </summary>
    EskStufe1,
    EskStufe2,
    EskStufe3,
    /// <summary>
    /// Keys get their numbers from their order, so new keys go at the end to keep stored values
    /// valid.
    /// </summary>
    HelpdesklistviewWhere
}
