/*
 * Reads and writes the web service configuration as XML in WebServiceConfig.xml, which sits in the
 * application's base directory. LoadFromFile looks up each setting as a child of the root element
 * whose name equals the matching WebServiceConfig property. It decrypts the secret fields with
 * AESCryptoLogic. Missing or unparsable flags, numbers and the two-factor type fall back to the
 * values of a freshly constructed WebServiceConfig. Any exception makes it return null.
 * SaveToFileAsync writes the same element names, encrypts the same secrets and saves the file on a
 * background task. SeparateConfigFilePath is shared by both methods, so changing it redirects
 * loading and saving alike.
 */
using Bradefen.Common.TextCoding;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Bradefen.BusinessLogic.Administration.WebServiceConfiguration
{
    public class WebServiceConfigSerializer
    {
        /// <summary>
        /// Path of WebServiceConfig.xml
        /// </summary>
        public string SeparateConfigFilePath { get; set; }

        public WebServiceConfigSerializer()
        {
            // Uses the app domain's base directory rather than the working directory, so the file
            // is found beside the executable no matter where the process was started.
            SeparateConfigFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebServiceConfig.xml");
        }

        public WebServiceConfig LoadFromFile()
        {
            // This instance only supplies fallback values for non-string settings. String settings
            // have no fallback and stay null when their element is absent.
            WebServiceConfig defaultConfig = new WebServiceConfig();

            try
            {
                // Load throws when the file is missing or malformed. The catch below turns that
                // into a null result, so callers cannot tell a missing file from a corrupt one.
                var document = XDocument.Load(SeparateConfigFilePath);
                // Returns null when the root or the named element is absent. Lookup is by element
                // name only, so the order of elements in the file does not matter.
                string GetValue(string name) => document.Root?.Element(name)?.Value;
                // bool.TryParse accepts "true" or "False" in any letter case. Values like "1",
                // "yes" or an empty element give null, and the setting then takes its default.
                bool? GetBoolValue(string name) => bool.TryParse(document.Root?.Element(name)?.Value, out bool result) ? result : (bool?)null;
                // Every value read through this helper is passed to decryption. A value that
                // cannot be decrypted is not kept as written, unlike the certificate password
                // below.
                string GetEncryptedValue(string name) => new AESCryptoLogic().DecryptText(GetValue(name));
                // A blank raw value is returned unchanged. If decryption yields null or an empty
                // string, the raw text is returned instead, so a password stored unencrypted still
                // loads.
                string GetEncryptedValueOrPlaintext(string name)
                {
                    string raw = GetValue(name);
                    if (string.IsNullOrWhiteSpace(raw))
                        return raw;
                    string decrypted = new AESCryptoLogic().DecryptText(raw);
                    return !string.IsNullOrEmpty(decrypted) ? decrypted : raw;
                }
                // Parses with int.TryParse: "8080" gives 8080, while "abc" or an empty element
                // gives null and then the default.
                int? GetIntValue(string name) => int.TryParse(document.Root?.Element(name)?.Value, out int result) ? result : (int?)null;
                // Plain string settings are taken as written. An element saved empty comes back as
                // "" rather than null.
                var webServiceAddress = GetValue(nameof(WebServiceConfig.WebServiceAddress));
                var publicWebServiceAddress = GetValue(nameof(WebServiceConfig.PublicWebServiceAddress));
                var webServiceCertificateFilePath = GetValue(nameof(WebServiceConfig.WebServiceCertificateFilePath));
                var webServiceCertificatePassword = GetEncryptedValueOrPlaintext(nameof(WebServiceConfig.WebServiceCertificatePassword));
                var activeDirectoryAuthEnabled = GetBoolValue(nameof(WebServiceConfig.ActiveDirectoryAuthEnabled));
                var activeDirectoryUrl = GetValue(nameof(WebServiceConfig.ActiveDirectoryUrl));
                var activeDirectoryName = GetValue(nameof(WebServiceConfig.ActiveDirectoryName));
                var activeDirectoryCertificateHash = GetValue(nameof(WebServiceConfig.ActiveDirectoryCertificateHash));
                // The connection string goes through decryption with no plaintext fallback.
                var databaseConnectionString = GetEncryptedValue(nameof(WebServiceConfig.DatabaseConnectionString));
                var useIncreasedThreadPool = GetBoolValue(nameof(WebServiceConfig.UseIncreasedThreadPool));
                var activateHelpPage = GetBoolValue(nameof(WebServiceConfig.ActivateHelpPage));
                var executeServices = GetBoolValue(nameof(WebServiceConfig.ExecuteServices));
                var useKestrel = GetBoolValue(nameof(WebServiceConfig.UseKestrel));
                var disableSaveWmiInformation = GetBoolValue(nameof(WebServiceConfig.DisableSaveWMIInformation));
                var proxyAddress = GetValue(nameof(WebServiceConfig.ProxyAddress));
                var proxyPort = GetIntValue(nameof(WebServiceConfig.ProxyPort));
                var proxyUsername = GetValue(nameof(WebServiceConfig.ProxyUsername));
                var proxyPassword = GetEncryptedValue(nameof(WebServiceConfig.ProxyPassword));
                // The list is always created, so a successful load never leaves AdditionalServices
                // null. It is empty when the AdditionalServices element is absent or has no
                // children.
                var additionalServices = new System.Collections.Generic.List<AdditionalService>();
                var additionalServicesNode = document.Root?.Element(nameof(WebServiceConfig.AdditionalServices));
                if (additionalServicesNode != null && additionalServicesNode.HasElements)
                {
                    // Every child element becomes a service, whatever its name. The saver names
                    // them AdditionalService.
                    foreach (var serviceNode in additionalServicesNode.Elements())
                    {
                        // Within a service, both flags become false when missing or unparsable,
                        // and the string fields become null when missing.
                        var additionalService = new AdditionalService
                        {
                            ServiceName = serviceNode.Element(nameof(AdditionalService.ServiceName))?.Value,
                            WebServiceUrl = serviceNode.Element(nameof(AdditionalService.WebServiceUrl))?.Value,
                            PublicWebServiceUrl = serviceNode.Element(nameof(AdditionalService.PublicWebServiceUrl))?.Value,
                            ServicePath = serviceNode.Element(nameof(AdditionalService.ServicePath))?.Value,
                            SqlServer = serviceNode.Element(nameof(AdditionalService.SqlServer))?.Value,
                            SqlDatabase = serviceNode.Element(nameof(AdditionalService.SqlDatabase))?.Value,
                            SqlUsername = serviceNode.Element(nameof(AdditionalService.SqlUsername))?.Value,
                            SqlPassword = serviceNode.Element(nameof(AdditionalService.SqlPassword))?.Value,
                            ExecuteServices = bool.TryParse(serviceNode.Element(nameof(AdditionalService.ExecuteServices))?.Value, out var b) ? b : false,
                            TakeAuthFromMainWebService = bool.TryParse(serviceNode.Element(nameof(AdditionalService.TakeAuthFromMainWebService))?.Value, out var c) ? c : false
                        };
                        // Only non-blank passwords are decrypted. The saver writes "" for a blank
                        // password, so a blank password round-trips as "" without touching
                        // decryption.
                        if (!String.IsNullOrWhiteSpace(additionalService.SqlPassword))
                        {
                            additionalService.SqlPassword = new AESCryptoLogic().DecryptText(additionalService.SqlPassword);
                        }
                        additionalServices.Add(additionalService);
                    }
                }
                // The remaining settings are looked up by name just like the earlier ones. Their
                // position after AdditionalServices in the saved file has no effect here.
                var twoFactorAuthEnabled = GetBoolValue(nameof(WebServiceConfig.TwoFactorAuthEnabled));
                var customPort = GetIntValue(nameof(WebServiceConfig.CustomPort));
                var twoFactorAuthTypeRaw = GetValue(nameof(WebServiceConfig.TwoFactorAuthType));
                var radiusServerAddress = GetValue(nameof(WebServiceConfig.RadiusServerAddress));
                var radiusServerSecret = GetEncryptedValue(nameof(WebServiceConfig.RadiusServerSecret));
                var radiusServerConnectionTimeoutInSeconds = GetIntValue(nameof(WebServiceConfig.RadiusServerConnectionTimeoutInSeconds));
                var radiusServerNasIdentifier = GetValue(nameof(WebServiceConfig.RadiusServerNasIdentifier));
                var radiusServerNasIpAddress = GetValue(nameof(WebServiceConfig.RadiusServerNasIpAddress));
                var mailTwoFactorAuthSenderAddress = GetValue(nameof(WebServiceConfig.MailTwoFactorAuthSenderAddress));
                var mailTwoFactorAuthTimeoutInSeconds = GetIntValue(nameof(WebServiceConfig.MailTwoFactorAuthTimeoutInSeconds));
                var twoFactorValidDurationInDays = GetIntValue(nameof(WebServiceConfig.TwoFactorValidDurationInDays));
                var sqlMaxPoolSize = GetIntValue(nameof(WebServiceConfig.SqlMaxPoolSize));

                // Nullable results are merged with the defaults through ??. For example,
                // <CustomPort>abc</CustomPort> parses to null and yields defaultConfig.CustomPort.
                // ActiveDirectoryAuthEnabled and ProxyPort have no fallback and stay null when
                // absent. Enum.TryParse on the two-factor type accepts a case-sensitive member
                // name or a numeric string, and null or an unknown name falls back to the default
                // type.
                return new WebServiceConfig
                {
                    WebServiceAddress = webServiceAddress,
                    PublicWebServiceAddress = publicWebServiceAddress,
                    WebServiceCertificateFilePath = webServiceCertificateFilePath,
                    WebServiceCertificatePassword = webServiceCertificatePassword,
                    ActiveDirectoryAuthEnabled = activeDirectoryAuthEnabled,
                    ActiveDirectoryUrl = activeDirectoryUrl,
                    ActiveDirectoryName = activeDirectoryName,
                    ActiveDirectoryCertificateHash = activeDirectoryCertificateHash,
                    DatabaseConnectionString = databaseConnectionString,
                    UseIncreasedThreadPool = useIncreasedThreadPool ?? defaultConfig.UseIncreasedThreadPool,
                    ActivateHelpPage = activateHelpPage ?? defaultConfig.ActivateHelpPage,
                    ExecuteServices = executeServices ?? defaultConfig.ExecuteServices,
                    UseKestrel = useKestrel ?? defaultConfig.UseKestrel,
                    DisableSaveWMIInformation = disableSaveWmiInformation ?? defaultConfig.DisableSaveWMIInformation,
                    ProxyAddress = proxyAddress,
                    ProxyPort = proxyPort,
                    ProxyUsername = proxyUsername,
                    ProxyPassword = proxyPassword,
                    AdditionalServices = additionalServices,
                    TwoFactorAuthEnabled = twoFactorAuthEnabled ?? defaultConfig.TwoFactorAuthEnabled,
                    CustomPort = customPort ?? defaultConfig.CustomPort,
                    TwoFactorAuthType = Enum.TryParse(typeof(TwoFactorAuthType), twoFactorAuthTypeRaw, out object twoFactorAuthTypeOrDefault) ? (TwoFactorAuthType)twoFactorAuthTypeOrDefault : defaultConfig.TwoFactorAuthType,
                    RadiusServerAddress = radiusServerAddress,
                    RadiusServerSecret = radiusServerSecret,
                    RadiusServerConnectionTimeoutInSeconds = radiusServerConnectionTimeoutInSeconds ?? defaultConfig.RadiusServerConnectionTimeoutInSeconds,
                    RadiusServerNasIdentifier = radiusServerNasIdentifier,
                    RadiusServerNasIpAddress = radiusServerNasIpAddress,
                    MailTwoFactorAuthSenderAddress = mailTwoFactorAuthSenderAddress,
                    MailTwoFactorAuthTimeoutInSeconds = mailTwoFactorAuthTimeoutInSeconds ?? defaultConfig.MailTwoFactorAuthTimeoutInSeconds,
                    TwoFactorValidDurationInDays = twoFactorValidDurationInDays ?? defaultConfig.TwoFactorValidDurationInDays,
                    SqlMaxPoolSize = sqlMaxPoolSize ?? defaultConfig.SqlMaxPoolSize
                };
            }
            catch (Exception)
            {
                // Any failure while reading, parsing or decrypting discards the whole
                // configuration. No partially filled object is returned.
                return null;
            }
        }

        /// <summary>
        /// Element names come from nameof, which is resolved at compile time, so building the names
        /// never touches config. Values are read with ?., so a null config yields elements with no
        /// content.
        /// </summary>
        public Task SaveToFileAsync(WebServiceConfig config)
        {
            // Element names must stay equal to the property names that LoadFromFile looks up.
            // Renaming a property therefore changes the file format, and files written earlier
            // lose that value, which falls back to its default on load. A null value is written as
            // an empty element. For example, a null ProxyAddress becomes <ProxyAddress /> and
            // loads back as "", while a null flag loads back as its default.
            var xml = new XElement(nameof(WebServiceConfig),
                new XElement(nameof(config.WebServiceAddress), config?.WebServiceAddress),
                new XElement(nameof(config.PublicWebServiceAddress), config?.PublicWebServiceAddress),
                new XElement(nameof(config.WebServiceCertificateFilePath), config?.WebServiceCertificateFilePath),
                new XElement(nameof(config.WebServiceCertificatePassword), new AESCryptoLogic().EncryptText(config?.WebServiceCertificatePassword)),
                new XElement(nameof(config.ActiveDirectoryAuthEnabled), config?.ActiveDirectoryAuthEnabled),
                new XElement(nameof(config.ActiveDirectoryUrl), config?.ActiveDirectoryUrl),
                new XElement(nameof(config.ActiveDirectoryName), config?.ActiveDirectoryName),
                new XElement(nameof(config.ActiveDirectoryCertificateHash), config?.ActiveDirectoryCertificateHash),
                new XElement(nameof(config.DatabaseConnectionString), new AESCryptoLogic().EncryptText(config?.DatabaseConnectionString)),
                new XElement(nameof(config.UseIncreasedThreadPool), config?.UseIncreasedThreadPool),
                new XElement(nameof(config.ActivateHelpPage), config?.ActivateHelpPage),
                new XElement(nameof(config.ExecuteServices), config?.ExecuteServices),
                new XElement(nameof(config.UseKestrel), config?.UseKestrel),
                new XElement(nameof(config.DisableSaveWMIInformation), config?.DisableSaveWMIInformation),
                new XElement(nameof(config.ProxyAddress), config?.ProxyAddress),
                new XElement(nameof(config.ProxyPort), config?.ProxyPort?.ToString()),
                new XElement(nameof(config.ProxyUsername), config?.ProxyUsername),
                new XElement(nameof(config.ProxyPassword), new AESCryptoLogic().EncryptText(config?.ProxyPassword))
                );

            // The AdditionalServices element is written only for a non-empty list. Either way, the
            // loader produces an empty list when there are no services.
            if (config?.AdditionalServices != null && config.AdditionalServices.Any())
            {
                var additionalServicesElement = new XElement(nameof(config.AdditionalServices));
                foreach (var service in config.AdditionalServices)
                {
                    // Flags are written through XElement as "true" or "false", which bool.TryParse
                    // reads back. Blank SQL passwords are stored as "" and skip encryption.
                    var serviceElement = new XElement(nameof(AdditionalService),
                        new XElement(nameof(service.ServiceName), service.ServiceName),
                        new XElement(nameof(service.WebServiceUrl), service.WebServiceUrl),
                        new XElement(nameof(service.PublicWebServiceUrl), service.PublicWebServiceUrl),
                        new XElement(nameof(service.ServicePath), service.ServicePath),
                        new XElement(nameof(service.SqlServer), service.SqlServer),
                        new XElement(nameof(service.SqlDatabase), service.SqlDatabase),
                        new XElement(nameof(service.SqlUsername), service.SqlUsername),
                        new XElement(nameof(service.SqlPassword),!String.IsNullOrWhiteSpace(service.SqlPassword)? new AESCryptoLogic().EncryptText(service.SqlPassword):""),
                        new XElement(nameof(service.ExecuteServices), service.ExecuteServices),
                        new XElement(nameof(service.TakeAuthFromMainWebService), service.TakeAuthFromMainWebService)
                        );
                    additionalServicesElement.Add(serviceElement);
                }

                xml.Add(additionalServicesElement);
            }

            // The two-factor type is written as the enum's member name, which Enum.TryParse on
            // load maps back to the same value.
            xml.Add(
                new XElement(nameof(config.TwoFactorAuthEnabled), config?.TwoFactorAuthEnabled),
                new XElement(nameof(config.TwoFactorAuthType), config?.TwoFactorAuthType),
                new XElement(nameof(config.RadiusServerAddress), config?.RadiusServerAddress),
                new XElement(nameof(config.RadiusServerSecret), new AESCryptoLogic().EncryptText(config?.RadiusServerSecret)),
                new XElement(nameof(config.RadiusServerConnectionTimeoutInSeconds), config?.RadiusServerConnectionTimeoutInSeconds),
                new XElement(nameof(config.RadiusServerNasIdentifier), config?.RadiusServerNasIdentifier),
                new XElement(nameof(config.RadiusServerNasIpAddress), config?.RadiusServerNasIpAddress),
                new XElement(nameof(config.CustomPort), config?.CustomPort),
                new XElement(nameof(config.MailTwoFactorAuthSenderAddress), config?.MailTwoFactorAuthSenderAddress),
                new XElement(nameof(config.MailTwoFactorAuthTimeoutInSeconds), config?.MailTwoFactorAuthTimeoutInSeconds),
                new XElement(nameof(config.TwoFactorValidDurationInDays), config?.TwoFactorValidDurationInDays),
                new XElement(nameof(config.SqlMaxPoolSize), config?.SqlMaxPoolSize)
            );

            // The XML is built synchronously on the caller's thread, so the file reflects config
            // as it was at the time of the call, even if config changes before the save finishes.
            var document = new XDocument(xml);
            // The save runs on a thread pool task. An exception from Save, such as missing write
            // access to the base directory, surfaces only through the returned task.
            var resultTask = Task.Factory.StartNew(() =>
            {
                document.Save(SeparateConfigFilePath);
            });
            return resultTask;
        }
    }
}
