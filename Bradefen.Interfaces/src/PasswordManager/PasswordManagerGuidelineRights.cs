using System;

namespace Bradefen.Interfaces.PasswordManager;

/// <summary>
///     Rechte für die Richtlinien
/// </summary>
[Flags]
public enum PasswordManagerGuidelineRights
{
    /// <summary>
    ///     Sealbreak
    /// </summary>
    SealBreak = 1,

    /// <summary>
    ///     Versiegelung erlaubt
    /// </summary>
    SealingAllowed = 2,

    /// <summary>
    ///     Zugangsdaten sind editierbar
    /// </summary>
    AccessDataEditable = 4,

    /// <summary>
    ///     Zugangsdaten sind sichtbar
    /// </summary>
    AccessDataVisible = 8,

    /// <summary>
    ///     VPN-Zugänge sind editierbar
    /// </summary>
    VPNAccessesEditable = 16,

    /// <summary>
    ///     2 Faktor Authentifizierung
    /// </summary>
    TwoFactorAuthentification = 32,

    /// <summary>
    ///     Benachrichtigung durchführen
    /// </summary>
    Notification = 64,

    /// <summary>
    ///     Daten löschbar
    /// </summary>
    AccessDataDeletable = 128
}
