/*
 * Backs a settings page that installs, updates, reconfigures, starts and stops a web site, using
 * the NordaVex RiverSuiteOnline helper and a Windows service. The constructor derives the
 * web-service address, version and host part from ConnectionManagerViewModel. Initialize must then
 * be awaited to load license, administrator and IIS state, certificates and the installed site's
 * settings into bindable properties. Commands run async flows that install prerequisites, call the
 * helper, report failures in DevExpress message boxes and switch IsLoading and LoadingMessage.
 * Snapshots of the last saved host name, port and certificate decide whether the configuration
 * command is enabled.
 */
using TaldaLia.misc.ConnectionManager.Resources;
using DevExpress.Mvvm;
using NordaVex;
using NordaVex.Data;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using RsoCertificate = TaldaLia.misc.ConnectionManager.RiverSuiteOnline.CertificateModel;
using TaldaLia.misc.ConnectionManager.Helpers;
using Bradefen.Core.Extensions;
using Bradefen.Interfaces.Administration.Logins;
using Bradefen.Office.Client;
using Bradefen.Office.Client.Licensing;

namespace TaldaLia.misc.ConnectionManager.RiverSuiteOnline;

using RiverSuiteOnline = NordaVex.RiverSuiteOnline;

/// <summary>
/// Public properties raise change notifications through BindableBase.SetProperty, so the view and
/// the commands' CanExecute checks see every assignment made by the async flows.
/// </summary>
public class RiverSuiteOnlineViewModel : BindableBase
{
    private string _hostName;
    private RsoCertificate _sslCertificate;
    private bool _isRiverWebInstalled;
    private bool _isNewerVersionAvailable;
    private ObservableCollection<RsoCertificate> _installedCertificates;
    /// <summary>
    /// Three-part "major.minor.build" string passed to every helper call, or empty when the
    /// connection manager reported no four-part version.
    /// </summary>
    private readonly string _webServiceVersion;
    /// <summary>
    /// Public address if set, else the internal address, else empty; an empty value disables
    /// install and update.
    /// </summary>
    private readonly string _webServiceAddress;
    private bool _isLoading;
    private string _loadingMessage;
    /// <summary>
    /// Windows service name used by every ServiceController in this class to read, start and stop
    /// the launcher.
    /// </summary>
    private const string ServiceName = "Zenvirix Online Launcher";
    private uint _port;
    /// <summary>
    /// _oldPort, _oldHostname and _oldCertificate hold the values last read or saved, and
    /// CanUpdateConfiguration compares the current inputs against them.
    /// </summary>
    private uint _oldPort;
    private bool _isServiceRunning;
    /// <summary>
    /// Set from the address scheme alone: 443 for https, 80 otherwise, 0 when there is no address;
    /// an explicit port in the address is not read.
    /// </summary>
    private readonly int _portFromWebserviceAddress;
    private bool _isManagedInstallation;
    private string _oldHostname;
    private RsoCertificate _oldCertificate;
    private bool _isAdministrator;
    private bool _isIisInstalled;
    private bool _hasRsoLicense;
    private readonly string _addressWithOutSuffix;
    private bool _canInstallManaged;

    public RiverSuiteOnlineViewModel(ConnectionManagerViewModel connectionManagerViewModel)
    {
        var rawWebServiceVersion = !string.IsNullOrWhiteSpace(connectionManagerViewModel.WebServiceVersion) &&
                                   Regex.Match(connectionManagerViewModel.WebServiceVersion, @"^\d+\.\d+\.\d+\.\d+$",
                                           RegexOptions.CultureInvariant)
                                       .Success
            ? new Version(connectionManagerViewModel.WebServiceVersion)
            : null;

        _webServiceAddress = !string.IsNullOrWhiteSpace(connectionManagerViewModel.PublicWebServiceAddress)
            ? connectionManagerViewModel.PublicWebServiceAddress
            : !string.IsNullOrWhiteSpace(connectionManagerViewModel.WebServiceAddress)
                ? connectionManagerViewModel.WebServiceAddress
                : string.Empty;

        if (!string.IsNullOrWhiteSpace(_webServiceAddress))
        {
            var addressWithoutPrefix =
                _webServiceAddress.Substring(_webServiceAddress.IndexOf("//", StringComparison.Ordinal) + 2);
            // When a path follows the host, the text after the last "/" is dropped and managed
            // installation is offered; a bare host is kept whole and CanInstallManaged stays
            // false.
            if (addressWithoutPrefix.Contains("/"))
            {
                _addressWithOutSuffix =
                    addressWithoutPrefix.Substring(0, addressWithoutPrefix.LastIndexOf("/", StringComparison.Ordinal));
                CanInstallManaged = true;
            }
            else
            {
                _addressWithOutSuffix = addressWithoutPrefix;
                CanInstallManaged = false;
            }

            _portFromWebserviceAddress =
                _webServiceAddress.StartsWith("https", StringComparison.InvariantCultureIgnoreCase)
                    ? 443
                    : 80;
        }
        else
        {
            _addressWithOutSuffix = string.Empty;
            _portFromWebserviceAddress = 0;
        }

        _webServiceVersion = rawWebServiceVersion is not null
            ? $"{rawWebServiceVersion.Major}.{rawWebServiceVersion.Minor}.{rawWebServiceVersion.Build}"
            : string.Empty;

        // Created before any command exists, so Initialize and LoadCertificates can clear and fill
        // it without a null check.
        InstalledCertificates = new ObservableCollection<RsoCertificate>();
        InitializeCommands();
    }

    /// <summary>
    /// Install, update and configuration commands get CanExecute predicates over the bindable
    /// state; start and stop have none and are always enabled.
    /// </summary>
    private void InitializeCommands()
    {
        FirstTimeInstallationCommand =
            new AsyncCommand(FirstTimeInstallWebSite, CanExecuteInstall);

        UpdateWebSiteVersionCommand =
            new AsyncCommand(UpdateWebSiteVersion, CanExecuteUpdate);

        UpdateIisInformationCommand =
            new AsyncCommand(UpdateConfig, CanUpdateConfiguration);

        StartServiceCommand = new AsyncCommand(StartService);
        StopServiceCommand = new AsyncCommand(StopService);
    }

    public string HostName
    {
        get => _hostName;
        set => SetProperty(ref _hostName, value, () => HostName);
    }

    public RsoCertificate SslCertificate
    {
        get => _sslCertificate;
        set => SetProperty(ref _sslCertificate, value, () => SslCertificate);
    }

    public bool IsRiverWebInstalled
    {
        get => _isRiverWebInstalled;
        set => SetProperty(ref _isRiverWebInstalled, value, () => IsRiverWebInstalled);
    }

    public bool IsNewerVersionAvailable
    {
        get => _isNewerVersionAvailable;
        set => SetProperty(ref _isNewerVersionAvailable, value, () => IsNewerVersionAvailable);
    }

    public ObservableCollection<RsoCertificate> InstalledCertificates
    {
        get => _installedCertificates;
        set => SetProperty(ref _installedCertificates, value, () => InstalledCertificates);
    }

    public bool IsLoading
    {
        get => _isLoading;
        set => SetProperty(ref _isLoading, value, () => IsLoading);
    }

    public string LoadingMessage
    {
        get => _loadingMessage;
        set => SetProperty(ref _loadingMessage, value, () => LoadingMessage);
    }

    public uint Port
    {
        get => _port;
        set => SetProperty(ref _port, value, () => Port);
    }

    public bool IsServiceRunning
    {
        get => _isServiceRunning;
        set => SetProperty(ref _isServiceRunning, value, () => IsServiceRunning);
    }

    public bool IsManagedInstallation
    {
        get => _isManagedInstallation;
        set => SetProperty(ref _isManagedInstallation, value, () => IsManagedInstallation);
    }

    public bool IsAdministrator
    {
        get => _isAdministrator;
        set => SetProperty(ref _isAdministrator, value, () => IsAdministrator);
    }

    public bool IsIisInstalled
    {
        get => _isIisInstalled;
        set => SetProperty(ref _isIisInstalled, value, () => IsIisInstalled);
    }

    public bool HasRsoLicense
    {
        get => _hasRsoLicense;
        set => SetProperty(ref _hasRsoLicense, value, () => HasRsoLicense);
    }

    public bool CanInstallManaged
    {
        get => _canInstallManaged;
        set => SetProperty(ref _canInstallManaged, value, () => CanInstallManaged);
    }

    public ICommand FirstTimeInstallationCommand { get; set; }

    public ICommand UpdateWebSiteVersionCommand { get; set; }

    public ICommand UpdateIisInformationCommand { get; set; }

    public ICommand StartServiceCommand { get; set; }

    public ICommand StopServiceCommand { get; set; }

    /// <summary>
    /// The order matters: certificates are loaded before the installed certificate hash is matched
    /// against InstalledCertificates, and the _old snapshots are taken right after the fields they
    /// copy. Exceptions from the license or helper calls propagate to the caller, but finally still
    /// clears IsLoading.
    /// </summary>
    public async Task Initialize(Func<OfficeClient> getOffice)
    {
        IsLoading = true;

        try
        {
            HasRsoLicense = await CheckLicense(getOffice);
            CheckAdminAndIis();

            LoadCertificates();
            var rsoInformation =
                await RiverSuiteOnline.GetInstalledInformation(_webServiceVersion);
            IsRiverWebInstalled = rsoInformation.IsInstalled;
            IsNewerVersionAvailable = rsoInformation.IsUpdateAvailable;
            IsManagedInstallation = rsoInformation.Managed;
            HostName = rsoInformation.HostName ?? string.Empty;
            // Baseline for CanUpdateConfiguration, so the configuration command stays disabled
            // until the user edits something.
            _oldHostname = HostName ?? string.Empty;
            Port = rsoInformation.Port;
            _oldPort = Port;
            // If the stored hash matches none of the loaded certificates, for example because it
            // has expired, SslCertificate becomes null and an install or update in managed mode
            // stays disabled until one is chosen.
            if (rsoInformation.CertificateHash != null)
            {
                SslCertificate = InstalledCertificates.FirstOrDefault(x =>
                    x.Certificate.GetCertHash().SequenceEqual(rsoInformation.CertificateHash));
                _oldCertificate = SslCertificate;
            }

            // Service status is queried only for an installed site; otherwise IsServiceRunning
            // keeps its default false.
            if (IsRiverWebInstalled)
            {
                CheckIfServiceIsRunning();
            }
        }
        finally
        {
            IsLoading = false;
        }
    }

    /// <summary>
    /// Each check has its own catch, so a failure in one cannot stop the other, and either failure
    /// counts as false.
    /// </summary>
    private void CheckAdminAndIis()
    {
        try
        {
            using var identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            var principal = new System.Security.Principal.WindowsPrincipal(identity);
            IsAdministrator =
                principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }
        catch (Exception)
        {
            IsAdministrator = false;
        }

        try
        {
            // "w3svc" is the service name of the IIS web publishing service, so its presence is
            // the IIS test.
            IsIisInstalled = ServiceController.GetServices().Any(s =>
                s.ServiceName.Equals("w3svc", StringComparison.InvariantCultureIgnoreCase));
        }
        catch (Exception)
        {
            IsIisInstalled = false;
        }
    }

    /// <summary>
    /// A failing TestConnection shows the error and yields false before any license file is loaded.
    /// After LoadLicenseFile, only an OfficeException from HasLicense yields false; any normal
    /// return counts as licensed. Exceptions from LoadLicenseFile itself reach Initialize.
    /// </summary>
    private async Task<bool> CheckLicense(Func<OfficeClient> getOffice)
    {
        var client = getOffice();
        try
        {
            await client.TestConnection();
        }
        catch (Exception e)
        {
            var message = e.GetFullMessage();
            var caption = "Keine Verbindung zum Lizenzserver";
            DXMessageBox.Show(message, caption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            return false;
        }

        var licensingManagerSettings = new LicensingManagerSettings { Client = client };
        var manager = new LicensingManager(licensingManagerSettings);
        await manager.LoadLicenseFile();

        try
        {
            manager.HasLicense(LicenseGuids.RiversuiteOnline);
            return true;
        }
        catch (OfficeException)
        {
            return false;
        }
    }

    /// <summary>
    /// The collection is emptied first, so a repeated call leaves no duplicates from an earlier
    /// load.
    /// </summary>
    private void LoadCertificates()
    {
        InstalledCertificates.Clear();

        try
        {
            var store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            // OpenExistingOnly opens the LocalMachine personal store without creating it; a
            // missing store or missing rights lands in the catch.
            store.Open(OpenFlags.OpenExistingOnly);

            foreach (var certificate in store.Certificates)
            {
                // Kept are only certificates strictly inside their validity window that carry a
                // private key, and each thumbprint hash is added once.
                if (DateTime.Now < certificate.NotAfter &&
                    DateTime.Now > certificate.NotBefore &&
                    certificate.HasPrivateKey
                    && !InstalledCertificates.Any(x => x.Certificate.GetCertHash()
                        .SequenceEqual(certificate.GetCertHash())))
                {
                    InstalledCertificates.Add(new RsoCertificate(certificate));
                }
            }

            store.Close();
        }
        catch (Exception e)
        {
            // Certificates added before the failure stay in the collection.
            ShowError(
                "Ein Fehler ist aufgetreten beim Laden der Zertifikate aus dem Personal-Store:" + Environment.NewLine + e.Message,
                "Fehler beim Laden der Zertifikate");
        }
    }

    private void CheckIfServiceIsRunning()
    {
        try
        {
            // Status throws when no service with this name exists; the catch turns that into
            // IsServiceRunning = false and also clears IsLoading.
            using var controller = new ServiceController(ServiceName);
            IsServiceRunning = controller.Status == ServiceControllerStatus.Running;
        }
        catch (Exception)
        {
            IsServiceRunning = false;
            IsLoading = false;
        }
    }

    private void ShowError(string msg, string caption)
    {
        DXMessageBox.Show(msg, caption,
            System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
    }

    private bool CanExecuteInstall()
    {
        if (IsManagedInstallation)
        {
            return IsAdministrator
                   && IsIisInstalled
                   && !string.IsNullOrWhiteSpace(_webServiceAddress)
                   && !_webServiceAddress.Contains("localhost")
                   && SslCertificate is not null;
        }

        return IsAdministrator
               && !string.IsNullOrWhiteSpace(_webServiceAddress)
               && !_webServiceAddress.Contains("localhost");
    }

    /// <summary>
    /// Same conditions as CanExecuteInstall, plus an available newer version.
    /// </summary>
    private bool CanExecuteUpdate()
    {
        if (IsManagedInstallation)
        {
            return IsNewerVersionAvailable
                   && IsAdministrator
                   && IsIisInstalled
                   && !string.IsNullOrWhiteSpace(_webServiceAddress)
                   && !_webServiceAddress.Contains("localhost")
                   && SslCertificate is not null;
        }

        return IsNewerVersionAvailable
               && IsAdministrator
               && !string.IsNullOrWhiteSpace(_webServiceAddress)
               && !_webServiceAddress.Contains("localhost");
    }

    /// <summary>
    /// In managed mode a change of host name or certificate enables saving, with null host names
    /// treated as empty; otherwise only a change of port counts.
    /// </summary>
    private bool CanUpdateConfiguration()
    {
        if (IsManagedInstallation)
        {
            return !(HostName ?? "").Equals(_oldHostname ?? "")
                   || SslCertificate != _oldCertificate;
        }

        return Port != _oldPort;
    }

    /// <summary>
    /// Installs NodeJS, then in managed mode UrlRewrite and ARR, then the site. Each failed step
    /// shows its error, clears IsLoading and returns, so later steps never run after a failure.
    /// </summary>
    private async Task FirstTimeInstallWebSite()
    {
        IsLoading = true;
        LoadingMessage = LocalizedStrings.RiverSuiteOnlineViewModel_UpdateConfig_Installiere_NodeJS____;
        var result = await RiverSuiteOnline.InstallNodesJsIfNeeded(_webServiceVersion);
        if (result.Status != ResultStatus.Success)
        {
            ShowError(
                string.Format(
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Installieren_von_NodeJS_aufgetreten__0__1_,
                    Environment.NewLine, result.Message),
                LocalizedStrings.RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_von_NodeJS);
            IsLoading = false;
            return;
        }

        if (IsManagedInstallation)
        {
            LoadingMessage =
                LocalizedStrings
                    .RiverSuiteOnlineViewModel_UpdateConfig_Installiere_UrlRewrite____;

            var rewriteResult =
                await RiverSuiteOnline.InstallUrlRewriteIfNeeded(_webServiceVersion);
            if (rewriteResult.Status != ResultStatus.Success)
            {
                ShowError(
                    string.Format(
                        LocalizedStrings
                            .RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Installieren_von_UrlRewrite_aufgetreten__0__1_,
                        Environment.NewLine, rewriteResult.Message),
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_von_UrlRewrite);
                IsLoading = false;
                return;
            }

            LoadingMessage =
                LocalizedStrings
                    .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Installiere_ARR____;

            var arrResult =
                await RiverSuiteOnline.InstallArrIfNeeded(_webServiceVersion);
            if (arrResult.Status != ResultStatus.Success)
            {
                ShowError(
                    string.Format(
                        LocalizedStrings
                            .RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Installieren_von_UrlRewrite_aufgetreten__0__1_,
                        Environment.NewLine, arrResult.Message),
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_von_UrlRewrite);
                IsLoading = false;
                return;
            }
        }

        LoadingMessage =
            LocalizedStrings.RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Installiere_RiverSuite_Online____;

        var hostNameWithoutPrefix = GetHostNameWithoutPrefix();
        var installResult = await RiverSuiteOnline.InstallWebSite(s => LoadingMessage = s, false,
            IsManagedInstallation, _webServiceVersion,
            null, _webServiceAddress, (hostNameWithoutPrefix ?? "").Equals(_addressWithOutSuffix) ? "" : hostNameWithoutPrefix, SslCertificate?.Certificate,
            Port);
        if (installResult.Status != ResultStatus.Success)
        {
            // Detects the shell's "command not found" text for node in English or German output,
            // i.e. NodeJS was installed but is not yet visible to this process; the user is asked
            // to restart and the partly created installation folder in Data is deleted.
            if (installResult.Message.Contains("node", StringComparison.InvariantCultureIgnoreCase)
                && installResult.Message.Contains("is not recognized as an internal or external command",
                    StringComparison.InvariantCultureIgnoreCase) ||
                installResult.Message.Contains("node", StringComparison.InvariantCultureIgnoreCase)
                && installResult.Message.Contains("ist entweder falsch geschrieben oder",
                    StringComparison.InvariantCultureIgnoreCase)
                && installResult.Message.Contains("konnte nicht gefunden werden.",
                    StringComparison.InvariantCultureIgnoreCase))
            {
                ShowError(
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_NodeJS_wurde_erfolgreich_installiert__Bitte_starten_Sie_den_Connection_Manager_neu_,
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Neustart_des_Connection_Managers_aufgrund_von_nodeJS_Installation_ausstehend);
                Directory.Delete(installResult.Data, true);
                IsLoading = false;
                return;
            }

            ShowError(
                string.Format(
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Es_ist_ein_Fehler_beim_Installieren_der_Webseite_aufgetreten__0__1__2__3_,
                    Environment.NewLine, installResult.Message, Environment.NewLine,
                    installResult.Error != null ? installResult.Error.Message : string.Empty),
                LocalizedStrings
                    .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_der_Webseite);
            // For any other failure, a non-empty Data path is first unlinked through the helper
            // and then deleted with its contents.
            if (!string.IsNullOrEmpty(installResult.Data))
            {
                await RiverSuiteOnline.UnlinkFromInstallation(installResult.Data);
                Directory.Delete(installResult.Data, true);
            }

            IsLoading = false;
            return;
        }

        // Success refreshes the service state before the installed flag flips, so the view shows
        // both together.
        CheckIfServiceIsRunning();
        IsRiverWebInstalled = true;
        IsLoading = false;
    }

    /// <summary>
    /// The current installation path is read before anything changes and passed to InstallWebSite
    /// as the old path. A running service is stopped first, and after a successful update the
    /// service is started whatever its earlier state.
    /// </summary>
    private async Task UpdateWebSiteVersion()
    {
        var oldPath = RiverSuiteOnline.GetCurrentInstallationPath();

        IsLoading = true;

        // StopServiceFunction is only called when the service is known to run, since
        // ServiceController.Stop throws on a stopped service.
        if (IsServiceRunning)
            await StopServiceFunction();

        LoadingMessage = LocalizedStrings.RiverSuiteOnlineViewModel_UpdateConfig_Installiere_NodeJS____;
        var result = await RiverSuiteOnline.InstallNodesJsIfNeeded(_webServiceVersion);

        if (result.Status != ResultStatus.Success)
        {
            ShowError(
                string.Format(
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Installieren_von_NodeJS_aufgetreten__0__1_,
                    Environment.NewLine, result.Message),
                LocalizedStrings.RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_von_NodeJS);
            IsLoading = false;
            return;
        }

        if (IsManagedInstallation)
        {
            LoadingMessage =
                LocalizedStrings
                    .RiverSuiteOnlineViewModel_UpdateConfig_Installiere_UrlRewrite____;

            var rewriteResult =
                await RiverSuiteOnline.InstallUrlRewriteIfNeeded(_webServiceVersion);
            if (rewriteResult.Status != ResultStatus.Success)
            {
                ShowError(
                    string.Format(
                        LocalizedStrings
                            .RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Installieren_von_UrlRewrite_aufgetreten__0__1_,
                        Environment.NewLine, rewriteResult.Message),
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_von_UrlRewrite);
                IsLoading = false;
                return;
            }

            LoadingMessage =
                LocalizedStrings
                    .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Installiere_ARR____;

            var arrResult =
                await RiverSuiteOnline.InstallArrIfNeeded(_webServiceVersion);
            if (arrResult.Status != ResultStatus.Success)
            {
                ShowError(
                    string.Format(
                        LocalizedStrings
                            .RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Installieren_von_UrlRewrite_aufgetreten__0__1_,
                        Environment.NewLine, arrResult.Message),
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_von_UrlRewrite);
                IsLoading = false;
                return;
            }
        }

        var hostNameWithoutPrefix = GetHostNameWithoutPrefix();
        // Same call as the first install, except the true flag and oldPath; the host name is
        // blanked by the same comparison with _addressWithOutSuffix.
        var installResult = await RiverSuiteOnline.InstallWebSite(s => LoadingMessage = s, true,
            IsManagedInstallation, _webServiceVersion, oldPath, _webServiceAddress, (hostNameWithoutPrefix ?? "").Equals(_addressWithOutSuffix) ? "" : hostNameWithoutPrefix,
            SslCertificate?.Certificate, Port);
        if (installResult.Status != ResultStatus.Success)
        {
            // This error text shows only the helper message, not the Error detail that the
            // first-install flow adds.
            ShowError(
                string.Format(
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_UpdateWebSiteVersion_Es_ist_ein_Fehler_beim_Installieren_der_Webseite_aufgetreten__0__1_,
                    Environment.NewLine, installResult.Message),
                LocalizedStrings
                    .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_der_Webseite);
            if (!string.IsNullOrEmpty(installResult.Data))
            {
                await RiverSuiteOnline.UnlinkFromInstallation(installResult.Data);
                Directory.Delete(installResult.Data, true);
            }

            IsLoading = false;
            return;
        }

        // StartServiceFunction is used instead of StartService so IsLoading is not cleared before
        // the remaining state updates.
        await StartServiceFunction();
        CheckIfServiceIsRunning();
        IsRiverWebInstalled = true;
        // Clearing the flag disables the update command through CanExecuteUpdate.
        IsNewerVersionAvailable = false;
        IsLoading = false;
    }

    /// <summary>
    /// StartService and StopService wrap the service functions with a loading message and IsLoading
    /// for direct use by the commands.
    /// </summary>
    private async Task StartService()
    {
        LoadingMessage = LocalizedStrings.RiverSuiteOnlineViewModel_StartService_Starte_Service____;
        IsLoading = true;
        await StartServiceFunction();
        IsLoading = false;
    }

    /// <summary>
    /// Starts the service only if it is not already running, then waits through
    /// WaitForStatusChangeAsync for at most 30 seconds. A timeout clears IsLoading and still falls
    /// through to the status refresh, while any other exception shows the start error.
    /// </summary>
    private async Task StartServiceFunction()
    {
        try
        {
            using (var controller = new ServiceController(ServiceName))
            {
                if (controller.Status != ServiceControllerStatus.Running)
                {
                    controller.Start();
                }

                var cts = new CancellationTokenSource();
                cts.CancelAfter(TimeSpan.FromSeconds(30));

                try
                {
                    await controller.WaitForStatusChangeAsync(ServiceControllerStatus.StartPending, cts.Token);
                }
                catch (OperationCanceledException)
                {
                    IsLoading = false;
                }
            }

            CheckIfServiceIsRunning();
        }
        catch
        {
            ShowError(
                LocalizedStrings
                    .RiverSuiteOnlineViewModel_StartServiceFunction_Beim_Starten_des_RSO_Services_ist_ein_Fehler_aufgetreten,
                LocalizedStrings.RiverSuiteOnlineViewModel_StartServiceFunction_Fehler);
        }
    }

    private async Task StopService()
    {
        LoadingMessage = LocalizedStrings.RiverSuiteOnlineViewModel_StopService_Stoppe_Service____;
        IsLoading = true;
        await StopServiceFunction();
        IsLoading = false;
    }

    /// <summary>
    /// Calls Stop without checking the current state, so calling it on a stopped or missing service
    /// ends in the error box. The 30-second wait and status refresh work as in
    /// StartServiceFunction.
    /// </summary>
    private async Task StopServiceFunction()
    {
        try
        {
            using (var controller = new ServiceController(ServiceName))
            {
                controller.Stop();

                var cts = new CancellationTokenSource();
                cts.CancelAfter(TimeSpan.FromSeconds(30));

                try
                {
                    await controller.WaitForStatusChangeAsync(ServiceControllerStatus.StopPending, cts.Token);
                }
                catch (OperationCanceledException)
                {
                    IsLoading = false;
                }
            }

            CheckIfServiceIsRunning();
        }
        catch
        {
            ShowError(
                LocalizedStrings
                    .RiverSuiteOnlineViewModel_StopServiceFunction_Beim_Stoppen_des_RSO_Services_ist_ein_Fehler_aufgetreten,
                LocalizedStrings.RiverSuiteOnlineViewModel_StartServiceFunction_Fehler);
        }
    }

    /// <summary>
    /// Stops a running service, reinstalls missing prerequisites, rewrites the configuration of the
    /// installation at the path read first, and restarts the service only if it was running before.
    /// On any failure the early return leaves a service stopped here in the stopped state.
    /// </summary>
    private async Task UpdateConfig()
    {
        var path = RiverSuiteOnline.GetCurrentInstallationPath();
        LoadingMessage = LocalizedStrings.RiverSuiteOnlineViewModel_UpdateConfig_Update_Konfigurationen____;
        IsLoading = true;

        // The running state is saved before stopping, because StopService refreshes
        // IsServiceRunning to false.
        var wasServiceRunning = IsServiceRunning;
        if (wasServiceRunning)
            await StopService();

        LoadingMessage = LocalizedStrings.RiverSuiteOnlineViewModel_UpdateConfig_Installiere_NodeJS____;
        var result = await RiverSuiteOnline.InstallNodesJsIfNeeded(_webServiceVersion);

        if (result.Status != ResultStatus.Success)
        {
            ShowError(
                string.Format(
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Installieren_von_NodeJS_aufgetreten__0__1_,
                    Environment.NewLine, result.Message),
                LocalizedStrings.RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_von_NodeJS);
            IsLoading = false;
            return;
        }

        if (IsManagedInstallation)
        {
            LoadingMessage =
                LocalizedStrings
                    .RiverSuiteOnlineViewModel_UpdateConfig_Installiere_UrlRewrite____;

            var rewriteResult =
                await RiverSuiteOnline.InstallUrlRewriteIfNeeded(_webServiceVersion);
            if (rewriteResult.Status != ResultStatus.Success)
            {
                ShowError(
                    string.Format(
                        LocalizedStrings
                            .RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Installieren_von_UrlRewrite_aufgetreten__0__1_,
                        Environment.NewLine, rewriteResult.Message),
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_von_UrlRewrite);
                IsLoading = false;
                return;
            }

            LoadingMessage =
                LocalizedStrings
                    .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Installiere_ARR____;

            var arrResult =
                await RiverSuiteOnline.InstallArrIfNeeded(_webServiceVersion);
            if (arrResult.Status != ResultStatus.Success)
            {
                ShowError(
                    string.Format(
                        LocalizedStrings
                            .RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Installieren_von_UrlRewrite_aufgetreten__0__1_,
                        Environment.NewLine, arrResult.Message),
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_FirstTimeInstallWebSite_Fehler_beim_Installieren_von_UrlRewrite);
                IsLoading = false;
                return;
            }
        }

        var hostNameWithoutPrefix = GetHostNameWithoutPrefix();
        // The helper gets the current LoadingMessage text rather than a progress callback. Unlike
        // the install flows, the prefix-stripped host name is passed even when it equals the
        // address host.
        var resultUpdateConfig = await RiverSuiteOnline.UpdateConfig(LoadingMessage, path, IsManagedInstallation, _webServiceAddress,
            hostNameWithoutPrefix, SslCertificate?.Certificate, Port);
        if (resultUpdateConfig.Status != ResultStatus.Success)
        {
            ShowError(
                string.Format(
                    LocalizedStrings
                        .RiverSuiteOnlineViewModel_UpdateConfig_Es_ist_ein_Fehler_beim_Updaten_der_Konfigurationen_aufgetreten__0__1_,
                    Environment.NewLine,
                    resultUpdateConfig.Message),
                LocalizedStrings
                    .RiverSuiteOnlineViewModel_UpdateConfig_Fehler_beim_Updaten_der_Konfigurationen);
            IsLoading = false;
            return;
        }

        // New baseline after a successful save, so CanUpdateConfiguration is false until the user
        // edits again. The host name is stored without its http or https prefix.
        _oldHostname = hostNameWithoutPrefix;
        _oldPort = Port;
        _oldCertificate = SslCertificate;

        if (wasServiceRunning)
            await StartServiceFunction();

        IsLoading = false;
    }

    private string GetHostNameWithoutPrefix()
    {
        if (!string.IsNullOrWhiteSpace(HostName))
        {
            return Regex.Replace(HostName, @"^https?://", "", RegexOptions.IgnoreCase);
        }

        return "";
    }
}
