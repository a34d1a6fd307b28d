/*
 * Settings for a security report. A set of bool flags, each named for one report section, is
 * followed by the email subject, the recipients and a custom message.
 */
namespace CylaTia.Shared.DTO.Scheduling;

public class SecurityReportConfig
{
    public bool FalconScore { get; set; }

    public bool TopSoftware { get; set; }

    public bool Vulnerabilities { get; set; }

    public bool DevicesWithCVEsChart { get; set; }

    public bool TopDevices { get; set; }

    public bool AllDevicesWithCVEs { get; set; }

    public bool PentestResults { get; set; }

    public bool CompromisedPasswordsChart { get; set; }

    public bool TopUsersWithCompromisedPasswords { get; set; }

    public bool AllUsersWithCompromisedPasswords { get; set; }

    public bool TopCompromisedUsers { get; set; }

    public bool AllCompromisedUsers { get; set; }

    public string? EmailSubject { get; set; }

    public List<ReportRecipient> Recipients { get; set; } = [];

    /// <summary>
    /// Declared non-nullable but starts as null, unlike Recipients, which starts as an empty list.
    /// </summary>
    public string CustomMessage { get; set; } = null!;
}
