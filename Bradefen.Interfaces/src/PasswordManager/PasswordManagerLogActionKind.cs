namespace Bradefen.Interfaces.PasswordManager;

/// <summary>
/// Kinds of password vault log entries; values are stored, so new kinds go at the end.
/// </summary>
public enum PasswordManagerLogActionKind
{
    /// <summary>
    ///     Aufbruch
    /// </summary>
    SealBreak = 0,

    /// <summary>
    ///     Entsiegelung
    /// </summary>
    Unsealed = 1,

    /// <summary>
    ///     Versiegelung
    /// </summary>
    Sealed = 2,

    /// <summary>
    ///     Passwort gelöscht
    /// </summary>
    PasswordDeleted = 3,

    /// <summary>
    ///     Passworteintrag
    /// </summary>
    PasswordSet = 4,

    /// <summary>
    ///     Passwort geändert
    /// </summary>
    PasswordChanged = 5,

    /// <summary>
    ///     Passwort in Zwischenablage kopiert
    /// </summary>
    PasswordCopyToClipboard = 6,

    /// <summary>
    ///     Passwort wurde angezeigt
    /// </summary>
    PasswordShown = 7,

    /// <summary>
    ///     RDP
    /// </summary>
    RDP = 8,

    /// <summary>
    ///     VPN
    /// </summary>
    VPN = 9,

    /// <summary>
    ///     TV
    /// </summary>
    TV = 10,

    /// <summary>
    ///     SSH
    /// </summary>
    SSH = 11,

    /// <summary>
    ///     Externe Anwendung
    /// </summary>
    ExternalApplication = 12,

    /// <summary>
    ///     AutoType
    /// </summary>
    PasswordAutoType = 13
}
