namespace Bradefen.BusinessLogic.Administration.WebServiceConfiguration;

/// <summary>
/// Settings of the web service that are kept outside the database, in WebServiceConfig.xml next to
/// the program. A new instance holds the defaults that a missing or unreadable entry falls back to.
/// </summary>
public class WebServiceConfig
{
    /// <summary>
    /// Address the service listens on, e.g. http://localhost:8080/Bradefen.
    /// </summary>
    public string WebServiceAddress { get; set; }

    public string PublicWebServiceAddress { get; set; }

    public string WebServiceCertificateFilePath { get; set; }

    public string WebServiceCertificatePassword { get; set; }

    /// <summary>
    /// Null means "not set in the file": the host then takes the value from the database setting.
    /// A new instance has false, so the default always has a value.
    /// </summary>
    public bool? ActiveDirectoryAuthEnabled { get; set; } = false;

    public string ActiveDirectoryUrl { get; set; }

    public string ActiveDirectoryName { get; set; }

    public string ActiveDirectoryCertificateHash { get; set; }

    public string DatabaseConnectionString { get; set; }

    public bool UseIncreasedThreadPool { get; set; }

    public bool ActivateHelpPage { get; set; } = true;

    /// <summary>
    /// Whether this instance runs the background services.
    /// </summary>
    public bool ExecuteServices { get; set; } = true;

    public bool UseKestrel { get; set; }

    public bool DisableSaveWMIInformation { get; set; }

    public string ProxyAddress { get; set; }

    public int? ProxyPort { get; set; }

    public string ProxyUsername { get; set; }

    public string ProxyPassword { get; set; }

    public List<AdditionalService> AdditionalServices { get; set; } = new List<AdditionalService>();

    public bool TwoFactorAuthEnabled { get; set; }

    public int? CustomPort { get; set; }

    public TwoFactorAuthType TwoFactorAuthType { get; set; } = TwoFactorAuthType.RadiusServer;

    public string RadiusServerAddress { get; set; }

    public string RadiusServerSecret { get; set; }

    public int RadiusServerConnectionTimeoutInSeconds { get; set; } = 10;

    public string RadiusServerNasIdentifier { get; set; }

    public string RadiusServerNasIpAddress { get; set; }

    public string MailTwoFactorAuthSenderAddress { get; set; }

    public int MailTwoFactorAuthTimeoutInSeconds { get; set; } = 300;

    public int TwoFactorValidDurationInDays { get; set; } = 30;

    /// <summary>
    /// Max Pool Size of the SQL connection; null keeps the driver's default.
    /// </summary>
    public int? SqlMaxPoolSize { get; set; }

    /// <summary>
    /// Takes the proxy settings of <paramref name="source"/> (an additional service follows the main web service).
    /// </summary>
    public void CopyProxySettingsForm(WebServiceConfig source)
    {
        ProxyAddress = source.ProxyAddress;
        ProxyPort = source.ProxyPort;
        ProxyUsername = source.ProxyUsername;
        ProxyPassword = source.ProxyPassword;
    }

    /// <summary>
    /// Takes the Active Directory and two-factor authentication settings of <paramref name="source"/>.
    /// </summary>
    public void CopyAuthSettingsFrom(WebServiceConfig source)
    {
        ActiveDirectoryAuthEnabled = source.ActiveDirectoryAuthEnabled;
        ActiveDirectoryUrl = source.ActiveDirectoryUrl;
        ActiveDirectoryName = source.ActiveDirectoryName;
        ActiveDirectoryCertificateHash = source.ActiveDirectoryCertificateHash;
        TwoFactorAuthEnabled = source.TwoFactorAuthEnabled;
        TwoFactorAuthType = source.TwoFactorAuthType;
        RadiusServerAddress = source.RadiusServerAddress;
        RadiusServerSecret = source.RadiusServerSecret;
        RadiusServerConnectionTimeoutInSeconds = source.RadiusServerConnectionTimeoutInSeconds;
        RadiusServerNasIdentifier = source.RadiusServerNasIdentifier;
        RadiusServerNasIpAddress = source.RadiusServerNasIpAddress;
        MailTwoFactorAuthSenderAddress = source.MailTwoFactorAuthSenderAddress;
        MailTwoFactorAuthTimeoutInSeconds = source.MailTwoFactorAuthTimeoutInSeconds;
        TwoFactorValidDurationInDays = source.TwoFactorValidDurationInDays;
    }
}
