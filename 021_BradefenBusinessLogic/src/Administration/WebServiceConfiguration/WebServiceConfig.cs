using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.WebServiceConfiguration;

/// <summary>
/// The web service's settings, kept in WebServiceConfig.xml beside the program
/// (WebServiceConfigSerializer reads and writes it).
/// </summary>
public class WebServiceConfig
{
    public string WebServiceAddress { get; set; }
    public string PublicWebServiceAddress { get; set; }
    public string WebServiceCertificateFilePath { get; set; }
    public string WebServiceCertificatePassword { get; set; }
    public bool? ActiveDirectoryAuthEnabled { get; set; }
    public string ActiveDirectoryUrl { get; set; }
    public string ActiveDirectoryName { get; set; }
    public string ActiveDirectoryCertificateHash { get; set; }
    public string DatabaseConnectionString { get; set; }
    public bool UseIncreasedThreadPool { get; set; }
    public bool ActivateHelpPage { get; set; }
    public bool ExecuteServices { get; set; }
    public bool UseKestrel { get; set; }
    public bool DisableSaveWMIInformation { get; set; }
    public string ProxyAddress { get; set; }
    public int? ProxyPort { get; set; }
    public string ProxyUsername { get; set; }
    public string ProxyPassword { get; set; }
    public List<AdditionalService> AdditionalServices { get; set; } = new List<AdditionalService>();
    public bool TwoFactorAuthEnabled { get; set; }
    public int? CustomPort { get; set; }
    public TwoFactorAuthType TwoFactorAuthType { get; set; }
    public string RadiusServerAddress { get; set; }
    public string RadiusServerSecret { get; set; }
    public int RadiusServerConnectionTimeoutInSeconds { get; set; }
    public string RadiusServerNasIdentifier { get; set; }
    public string RadiusServerNasIpAddress { get; set; }
    public string MailTwoFactorAuthSenderAddress { get; set; }
    public int MailTwoFactorAuthTimeoutInSeconds { get; set; }
    public int TwoFactorValidDurationInDays { get; set; }
    public int? SqlMaxPoolSize { get; set; }
}
