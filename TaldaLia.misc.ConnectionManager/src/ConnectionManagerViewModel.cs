/*
 * Backs a settings window for a Windows-hosted web service. Refresh reads the stored configuration
 * into bindable properties, and the commands test the SQL Server, license server and RADIUS values
 * the user enters. Save writes everything back and then ends the application. Each group of
 * connection fields has a tri-state status (null untested, true reachable, false failed) plus a
 * message, and changing a field of that group clears both, so a result never describes values it
 * was not produced with. Input rules live in a Validator exposed through IDataErrorInfo, and the
 * Initialize flag stays set for the whole constructor so loading stored values raises no
 * two-factor warnings.
 */
#nullable enable

using TaldaLia.misc.ConnectionManager.Dialogs;
using TaldaLia.misc.ConnectionManager.Helpers;
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;
using Bradefen.BusinessLogic.Administration.Logins.TwoFactor;
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.Core.Extensions;
using Bradefen.Core.Utils;
using Bradefen.Office.Client;
using Bradefen.Office.Client.Licensing;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows;
using DevExpress.Utils;
using TaldaLia.misc.ConnectionManager.DeleteBradefenData;
using TaldaLia.misc.ConnectionManager.RiverSuiteOnline;
using TaldaLia.misc.ConnectionManager.SQLServerCheckTool;
using TaldaLia.misc.ConnectionManager.Resources;

namespace TaldaLia.misc.ConnectionManager
{
    /// <summary>
    /// Implements IDataErrorInfo by forwarding to a Validator whose rules read the current property
    /// values, so the error for a field is recomputed each time a binding asks rather than being
    /// stored.
    /// </summary>
    public class ConnectionManagerViewModel : BindableBase, IDataErrorInfo
    {
        /// <summary>
        /// Built once in the constructor by CreateValidator; its rules close over this instance's
        /// properties.
        /// </summary>
        private readonly Validator _validator;

        /// <summary>
        /// Both addresses are copied from the configuration file by Refresh and written back
        /// unchanged by a full save.
        /// </summary>
        private string _webServiceAddress;
        private string _publicWebServiceAddress;

        private bool _isLoading;
        private string? _loadingMessage;

        /// <summary>
        /// The four SQL parts come from splitting the stored connection string and are joined again
        /// on save.
        /// </summary>
        private string? _sqlServerInstance;
        private string? _databaseName;
        private string? _username;
        private string? _password;
        /// <summary>
        /// Null means the current SQL fields are untested, true that the last test succeeded and
        /// false that it failed; the setters of the four SQL fields reset it to null.
        /// </summary>
        private bool? _sqlConnectionStatus;
        private string? _sqlConnectionMessage;

        private bool _useProxy;
        private string? _proxyAddress;
        private int? _proxyPort;
        private string? _proxyUsername;
        private string? _proxyPassword;
        /// <summary>
        /// Same tri-state as the SQL status, reset by every proxy field setter, because the license
        /// server is reached through the proxy when UseProxy is set.
        /// </summary>
        private bool? _licenseServerConnectionStatus;
        private string? _licenseServerConnectionMessage;

        private bool _activeDirectoryAuthEnabled;
        private string? _activeDirectoryUrl;
        private string? _activeDirectoryName;
        private string? _activeDirectoryCertificateHash;

        /// <summary>
        /// Read together with _twoFactorAuthType: mail-link two-factor switched on outside
        /// construction triggers the user-check warning, and RADIUS two-factor makes turning off
        /// directory sign-in ask for confirmation.
        /// </summary>
        private bool _twoFactorAuthEnabled;
        private TwoFactorAuthType _twoFactorAuthType;
        private string? _radiusServerAddress;
        private string? _radiusServerSecret;
        private int _radiusServerConnectionTimeoutInSeconds;
        private string? _radiusServerNasIdentifier;
        private string? _radiusServerNasIpAddress;
        private string? _mailTwoFactorAuthSenderAddress;
        private int _mailTwoFactorAuthTimeoutInSeconds;
        private int _twoFactorValidDurationInDays;
        /// <summary>
        /// Same tri-state, reset by the setters of the RADIUS address, secret, timeout and NAS
        /// fields; the mail and validity-duration settings do not touch it.
        /// </summary>
        private bool? _radiusServerConnectionStatus;
        private string? _radiusServerConnectionMessage;

        private bool _activateHelpPage;

        /// <summary>
        /// Target of the edit and delete commands, whose CanExecute checks read it.
        /// </summary>
        private AdditionalServiceViewModel? _selectedAdditionalService;

        private bool _isWebServiceRunning;
        private bool _executeServices;

        private SQLServerCheckToolViewModel _sqlServerCheckToolViewModel;

        private string? _integratedServicesToolTip;

        private bool _isRiverContext;

        /// <summary>
        /// True only while the constructor runs; the two-factor setters and Save read it to tell
        /// loading from user edits.
        /// </summary>
        private bool _initialize;

        private RiverSuiteOnlineViewModel? _riverSuiteOnlineViewModel;

        private DeleteBradefenDataViewModel? _deleteBradefenDataViewModel;

        private int? _customPort;

        /// <summary>
        /// Set once in the constructor and never changed afterwards.
        /// </summary>
        public string? DisplayName { get; private set; }

        public string? WebServiceAddress
        {
            get => _webServiceAddress;
            set => SetProperty(ref _webServiceAddress, value);
        }

        /// <summary>
        /// Computed from WebServiceHelper on every read, with no backing field and no change
        /// notification.
        /// </summary>
        public string WebServiceVersion => WebServiceHelper.GetWebServiceVersion();

        public string? PublicWebServiceAddress
        {
            get => _publicWebServiceAddress;
            set => SetProperty(ref _publicWebServiceAddress, value);
        }

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        public string? LoadingMessage
        {
            get => _loadingMessage;
            set => SetProperty(ref _loadingMessage, value);
        }

        public string? SqlServerInstance
        {
            get => _sqlServerInstance;
            set
            {
                // SetProperty returns true only when the value actually changed, so assigning the
                // same instance name again keeps an earlier test result.
                if (SetProperty(ref _sqlServerInstance, value))
                {
                    SqlConnectionStatus = null;
                    SqlConnectionMessage = null;
                }
            }
        }

        public string? DatabaseName
        {
            get => _databaseName;
            set
            {
                if (SetProperty(ref _databaseName, value))
                {
                    SqlConnectionStatus = null;
                    SqlConnectionMessage = null;
                }
            }
        }

        public string? Username
        {
            get => _username;
            set
            {
                if (SetProperty(ref _username, value))
                {
                    SqlConnectionStatus = null;
                    SqlConnectionMessage = null;
                }
            }
        }

        public string? Password
        {
            get => _password;
            set
            {
                if (SetProperty(ref _password, value))
                {
                    SqlConnectionStatus = null;
                    SqlConnectionMessage = null;
                }
            }
        }

        public bool? SqlConnectionStatus
        {
            get => _sqlConnectionStatus;
            set => SetProperty(ref _sqlConnectionStatus, value);
        }

        public string? SqlConnectionMessage
        {
            get => _sqlConnectionMessage;
            set => SetProperty(ref _sqlConnectionMessage, value);
        }

        public bool UseProxy
        {
            get => _useProxy;
            set
            {
                if (SetProperty(ref _useProxy, value))
                {
                    LicenseServerConnectionStatus = null;
                    LicenseServerConnectionMessage = null;

                    // The validator rules for proxy address and port only apply while UseProxy is
                    // set, so raising change notifications for those two fields makes bound
                    // controls query the validator again and show or drop their errors.
                    RaisePropertyChanged(nameof(ProxyAddress));
                    RaisePropertyChanged(nameof(ProxyPort));
                }
            }
        }

        public string? ProxyAddress
        {
            get => _proxyAddress;
            set
            {
                if (SetProperty(ref _proxyAddress, value))
                {
                    LicenseServerConnectionStatus = null;
                    LicenseServerConnectionMessage = null;
                }
            }
        }

        public int? ProxyPort
        {
            get => _proxyPort;
            set
            {
                if (SetProperty(ref _proxyPort, value))
                {
                    LicenseServerConnectionStatus = null;
                    LicenseServerConnectionMessage = null;
                }
            }
        }

        public string? ProxyUsername
        {
            get => _proxyUsername;
            set
            {
                if (SetProperty(ref _proxyUsername, value))
                {
                    LicenseServerConnectionStatus = null;
                    LicenseServerConnectionMessage = null;
                }
            }
        }

        public string? ProxyPassword
        {
            get => _proxyPassword;
            set
            {
                if (SetProperty(ref _proxyPassword, value))
                {
                    LicenseServerConnectionStatus = null;
                    LicenseServerConnectionMessage = null;
                }
            }
        }

        public bool? LicenseServerConnectionStatus
        {
            get => _licenseServerConnectionStatus;
            set => SetProperty(ref _licenseServerConnectionStatus, value);
        }

        public string? LicenseServerConnectionMessage
        {
            get => _licenseServerConnectionMessage;
            set => SetProperty(ref _licenseServerConnectionMessage, value);
        }

        public bool ActiveDirectoryAuthEnabled
        {
            get => _activeDirectoryAuthEnabled;
            set
            {
                if (SetProperty(ref _activeDirectoryAuthEnabled, value))
                {
                    // The confirmation is skipped while _isLoading is set, so that loading values
                    // does not prompt. Refresh never sets _isLoading, so Refresh can still show
                    // this prompt if stored values switch directory sign-in off while two-factor
                    // over RADIUS is on.
                    if (!_isLoading && !ActiveDirectoryAuthEnabled
                        && TwoFactorAuthEnabled && (TwoFactorAuthType == TwoFactorAuthType.RadiusServer)
                        && !MessageHelper.ReallyDeactivateActiveDirectoryLogin())
                    {
                        // The user refused to turn off directory sign-in while two-factor over
                        // RADIUS is active, so the value is set back to true. The reset is deferred
                        // through Task.Run so the binding that is still writing false finishes
                        // first; setting it inside this setter would be overwritten by the pending
                        // UI update.
                        Task.Run(() => ActiveDirectoryAuthEnabled = true);
                        return;
                    }
                }
            }
        }

        public string? ActiveDirectoryURL
        {
            get => _activeDirectoryUrl;
            set => SetProperty(ref _activeDirectoryUrl, value);
        }

        public string? ActiveDirectoryName
        {
            get => _activeDirectoryName;
            set => SetProperty(ref _activeDirectoryName, value);
        }

        public string? ActiveDirectoryCertificateHash
        {
            get => _activeDirectoryCertificateHash;
            set => SetProperty(ref _activeDirectoryCertificateHash, value);
        }

        public int? CustomPort
        {
            get => _customPort;
            set => SetProperty(ref _customPort, value);
        }

        public bool TwoFactorAuthEnabled
        {
            get => _twoFactorAuthEnabled;
            set
            {
                // The warning below does not depend on SetProperty reporting a change: it runs
                // whenever the resulting state is mail-link two-factor switched on outside the
                // constructor, even if the same value is assigned again.
                SetProperty(ref _twoFactorAuthEnabled, value);

                // Together with the matching check in the TwoFactorAuthType setter, this makes the
                // warning appear whichever of the two settings is changed last to reach that
                // combination.
                if (TwoFactorAuthType == TwoFactorAuthType.EmailLink && TwoFactorAuthEnabled &&!Initialize)
                {
                    MessageHelper.UserCheckWarning();
                }
            }
        }

        public TwoFactorAuthType TwoFactorAuthType
        {
            get => _twoFactorAuthType;
            set
            {
                // The value is stored before the check, so the condition already sees the new
                // type.
                SetProperty(ref _twoFactorAuthType, value);

                if (TwoFactorAuthType == TwoFactorAuthType.EmailLink && TwoFactorAuthEnabled && !Initialize)
                {
                    MessageHelper.UserCheckWarning();
                }
            }
        }

        public string? RadiusServerAddress
        {
            get => _radiusServerAddress;
            set
            {
                if (SetProperty(ref _radiusServerAddress, value))
                {
                    RadiusServerConnectionStatus = null;
                    RadiusServerConnectionMessage = null;
                }
            }
        }

        public string? RadiusServerSecret
        {
            get => _radiusServerSecret;
            set
            {
                if (SetProperty(ref _radiusServerSecret, value))
                {
                    RadiusServerConnectionStatus = null;
                    RadiusServerConnectionMessage = null;
                }
            }
        }

        /// <summary>
        /// The timeout also resets the RADIUS status, because CheckRadiusServerConnection passes it
        /// to the RadiusClient.
        /// </summary>
        public int RadiusServerConnectionTimeoutInSeconds
        {
            get => _radiusServerConnectionTimeoutInSeconds;
            set
            {
                if (SetProperty(ref _radiusServerConnectionTimeoutInSeconds, value))
                {
                    RadiusServerConnectionStatus = null;
                    RadiusServerConnectionMessage = null;
                }
            }
        }

        public string? RadiusServerNasIdentifier
        {
            get => _radiusServerNasIdentifier;
            set
            {
                if (SetProperty(ref _radiusServerNasIdentifier, value))
                {
                    RadiusServerConnectionStatus = null;
                    RadiusServerConnectionMessage = null;
                }
            }
        }

        public string? RadiusServerNasIpAddress
        {
            get => _radiusServerNasIpAddress;
            set
            {
                if (SetProperty(ref _radiusServerNasIpAddress, value))
                {
                    RadiusServerConnectionStatus = null;
                    RadiusServerConnectionMessage = null;
                }
            }
        }

        public string? MailTwoFactorAuthSenderAddress
        {
            get => _mailTwoFactorAuthSenderAddress;
            set => SetProperty(ref _mailTwoFactorAuthSenderAddress, value);
        }

        public int MailTwoFactorAuthTimeoutInSeconds
        {
            get => _mailTwoFactorAuthTimeoutInSeconds;
            set => SetProperty(ref _mailTwoFactorAuthTimeoutInSeconds, value);
        }

        public int TwoFactorValidDurationInDays
        {
            get => _twoFactorValidDurationInDays;
            set => SetProperty(ref _twoFactorValidDurationInDays, value);
        }

        public bool? RadiusServerConnectionStatus
        {
            get => _radiusServerConnectionStatus;
            set => SetProperty(ref _radiusServerConnectionStatus, value);
        }

        public string? RadiusServerConnectionMessage
        {
            get => _radiusServerConnectionMessage;
            set => SetProperty(ref _radiusServerConnectionMessage, value);
        }

        public bool ActivateHelpPage
        {
            get => _activateHelpPage;
            set => SetProperty(ref _activateHelpPage, value);
        }

        /// <summary>
        /// Gets a value indicating whether is web service is running.
        /// </summary>
        public bool IsWebServiceRunning
        {
            get => _isWebServiceRunning;
            set => SetProperty(ref _isWebServiceRunning, value, () => IsWebServiceRunning);
        }

        /// <summary>
        /// Created in the constructor before Refresh, which clears and refills it;
        /// DoSaveConfigAsync writes each element's Model back to the configuration.
        /// </summary>
        public ObservableCollection<AdditionalServiceViewModel> AdditionalServices { get; }

        public AdditionalServiceViewModel? SelectedAdditionalService
        {
            get => _selectedAdditionalService;
            set => SetProperty(ref _selectedAdditionalService, value);
        }

        /// <summary>
        /// Save may overwrite this from the answer to the customer-database warning before it is
        /// written to the configuration.
        /// </summary>
        public bool ExecuteServices
        {
            get => _executeServices;
            set => SetProperty(ref _executeServices, value);
        }

        public SQLServerCheckToolViewModel SQLServerCheckToolViewModel
        {
            get => _sqlServerCheckToolViewModel;
            set => SetProperty(ref _sqlServerCheckToolViewModel, value);
        }

        public string? IntegratedServicesToolTip
        {
            get => _integratedServicesToolTip;
            set => SetProperty(ref _integratedServicesToolTip, value);
        }

        public RiverSuiteOnlineViewModel? RiverSuiteOnlineViewModel
        {
            get => _riverSuiteOnlineViewModel;
            set => SetProperty(ref _riverSuiteOnlineViewModel, value);
        }

        public DeleteBradefenDataViewModel? DeleteBradefenDataViewModel
        {
            get => _deleteBradefenDataViewModel;
            set => SetProperty(ref _deleteBradefenDataViewModel, value);
        }

        public bool IsRiverContext
        {
            get => _isRiverContext;
            set => SetProperty(ref _isRiverContext, value);
        }

        public AsyncCommand CheckSqlConnectionCommand { get; }

        public AsyncCommand ShowHardwareIdCommand { get; }

        public AsyncCommand ShowLicenseCommand { get; }

        public AsyncCommand CheckLicenseServerConnectionCommand { get; }

        public AsyncCommand CheckRadiusServerConnectionCommand { get; }

        public AsyncCommand SaveCommand { get; }


        public AsyncCommand StopWebService { get; }

        public AsyncCommand AddNewAdditionalService { get; }

        public AsyncCommand EditAdditionalService { get; }

        public AsyncCommand DeleteAdditionalService { get; }

        /// <summary>
        /// Returns the validator's message for the named property, which bindings use to flag
        /// single fields; Error gives the validator's overall text.
        /// </summary>
        string IDataErrorInfo.this[string columnName] => _validator[columnName];

        string IDataErrorInfo.Error => _validator.Error;


        /// <summary>
        /// A plain field without change notification, because only code reads it and no binding
        /// does.
        /// </summary>
        public bool Initialize
        {
            get => _initialize;
            set => _initialize = value;
        }

        /// <summary>
        /// Creates the commands, the validator and the service list, loads the stored
        /// configuration, then creates the three child tool view models, passing each this
        /// instance. Initialize stays true until the last statement, so every assignment made along
        /// the way counts as loading rather than as a user edit.
        /// </summary>
        public ConnectionManagerViewModel()
        {

            Initialize = true;
            DisplayName = "Zenvirix Web-Service Connection Manager";
            IsRiverContext = true;

            // Commands given a second delegate are enabled only while that check returns true.
            CheckSqlConnectionCommand = new AsyncCommand(CheckSqlConnection, CanCheckSqlConnection);
            ShowHardwareIdCommand = new AsyncCommand(ShowHardwareId);
            ShowLicenseCommand = new AsyncCommand(ShowLicense);
            CheckLicenseServerConnectionCommand = new AsyncCommand(CheckLicenseServerConnection, CanCheckLicenseServerConnection);
            CheckRadiusServerConnectionCommand = new AsyncCommand(CheckRadiusServerConnection, CanCheckRadiusServerConnection);
            SaveCommand = new AsyncCommand(Save);


            StopWebService = new AsyncCommand(DoStopWebServiceAsync);
            AddNewAdditionalService = new AsyncCommand(DoAddNewAdditionalServiceAsync);
            EditAdditionalService = new AsyncCommand(DoEditAdditionalServiceAsync, CanEditAdditionalService);
            DeleteAdditionalService = new AsyncCommand(DoDeleteAdditionalServiceAsync, CanDeleteAdditionalService);

            // The validator must exist before Refresh assigns bound properties, since change
            // notifications can make bindings query IDataErrorInfo.
            _validator = CreateValidator();

            // Must exist before Refresh, which calls Clear and Add on it.
            AdditionalServices = new ObservableCollection<AdditionalServiceViewModel>();

            Refresh();

            // The child view models are created after Refresh, so the instance they receive
            // already holds the loaded values.
            SQLServerCheckToolViewModel = new SQLServerCheckToolViewModel(this);
            SQLServerCheckToolViewModel.Initialize();

            RiverSuiteOnlineViewModel = new RiverSuiteOnlineViewModel(this);
            // A factory is passed instead of a client, so each call builds an OfficeClient from
            // the proxy settings current at that moment.
            RiverSuiteOnlineViewModel.Initialize(() => GetOfficeClient());
                        
            DeleteBradefenDataViewModel = new DeleteBradefenDataViewModel(this);
            DeleteBradefenDataViewModel.Initialize();

            Initialize = false;
        }

        /// <summary>
        /// Enables the SQL test only when all four parts are non-blank; the same four fields also
        /// have validator rules.
        /// </summary>
        private bool CanCheckSqlConnection()
        {
            return !string.IsNullOrWhiteSpace(SqlServerInstance)
                   && !string.IsNullOrWhiteSpace(DatabaseName)
                   && !string.IsNullOrWhiteSpace(Username)
                   && !string.IsNullOrWhiteSpace(Password);
        }

        /// <summary>
        /// Any exception counts as a failure; the message is the localized failure text, a line
        /// break, then the exception's own Message.
        /// </summary>
        private async Task CheckSqlConnection()
        {
            try
            {
                await SqlHelper.TestConnection(SqlServerInstance, DatabaseName, Username, Password);
                SqlConnectionStatus = true;
                SqlConnectionMessage = LocalizedStrings.ConnectionManagerViewModel_ConnectionManagerViewModel_Erfolgreich_zur_Datenbank_verbunden_;
            }
            catch (Exception ex)
            {
                SqlConnectionStatus = false;
                SqlConnectionMessage = LocalizedStrings.ConnectionManagerViewModel_CheckSqlConnection_Beim_Verbinden_zur_Datenbank_ist_ein_Fehler_aufgetreten_ + Environment.NewLine + ex.Message;
            }
        }

        private async Task ShowHardwareId()
        {
            // The Loading scope keeps IsLoading set for the whole span, including the modal
            // dialog, and clears it when the using block is left.
            using (Loading(LocalizedStrings.ConnectionManagerViewModel_ShowHardwareId_Generiere_Hardware_ID)) // Your hardware id is being generated!
            {
                // The hardware ID view model is built on a pool thread so the window stays
                // responsive, and the dialog is shown once the await returns.
                var vm = await Task.Run(() => new HardwareIdViewModel());

                var tmp = new HardwareIdView(vm);
                tmp.ShowDialog();
            }
        }

        /// <summary>
        /// Tests the license server first and, only if that works, loads the license file and shows
        /// it. Each handled failure shows a message box and ends the command; exceptions other than
        /// OfficeException from the loading step are not caught here.
        /// </summary>
        private async Task ShowLicense()
        {
            using (Loading(LocalizedStrings.ConnectionManagerViewModel_ShowLicense_Lade_Lizenzen))
            {
                var officeClient = GetOfficeClient();

                try
                {
                    await officeClient.TestConnection();
                }
                catch (Exception ex)
                {
                    var message = ex.GetFullMessage();
                    var caption = LocalizedStrings.ConnectionManagerViewModel_ShowLicense_Keine_Verbindung_zum_Lizenzserver;
                    DXMessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
                    // Returning inside the using block still disposes the Loading scope, so the
                    // busy indicator is cleared.
                    return;
                }

                var settings = new LicensingManagerSettings { Client = officeClient };
                var manager = new LicensingManager(settings);

                try
                {
                    await manager.LoadLicenseFile();
                    var vm = new LicenseViewModel(manager);
                    var tmp = new LicenseView(vm);
                    tmp.ShowDialog();
                }
                catch (OfficeException ex) when (ex.Error == OfficeError.LicensingManager_NoLicenseFileAvailable)
                {
                    // The exception filter singles out the case where the server delivered no
                    // license file; this message lists the likely causes and points to the
                    // hardware ID button. Every other OfficeException goes to the next handler and
                    // is shown with its full message.
                    var message = string.Format(LocalizedStrings.ConnectionManagerViewModel_ShowLicense_Sie_haben_keine_Lizenzen_vom_Lizenzserver_bekommen__0_, Environment.NewLine) +
                                  string.Format(LocalizedStrings.ConnectionManagerViewModel_ShowLicense_Entweder_ist_der_CodeMeter_Dongle_nicht_erreichbar__oder_der_Lizenzserver_kennt_Ihre_Hardware_ID_nicht__0__1_, Environment.NewLine, Environment.NewLine) +
                                  LocalizedStrings.ConnectionManagerViewModel_ShowLicense_Ihre_Hardware_ID_können_Sie_über_den_Button__Hardware_ID_anzeigen__anzeigen_lassen__und_an_c_entron_übertragen_;
                    var caption = LocalizedStrings.ConnectionManagerViewModel_ShowLicense_Keine_Lizenzen_verfügbar;
                    DXMessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                catch (OfficeException ex)
                {
                    var message = string.Format(LocalizedStrings.ConnectionManagerViewModel_ShowLicense_Beim_Laden_der_Lizenzen_ist_ein_Fehler_aufgetreten__0__1_, Environment.NewLine, ex.GetFullMessage());
                    var caption = LocalizedStrings.ConnectionManagerViewModel_ShowLicense_Fehler;
                    DXMessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        /// <summary>
        /// Without a proxy there is nothing to check. With a proxy, GetOfficeClient dereferences
        /// ProxyAddress and ProxyPort, so both must be present before the test can run.
        /// </summary>
        private bool CanCheckLicenseServerConnection()
        {
            if (!UseProxy)
            {
                return true;
            }

            // If proxy is checked, we need an address and a port
            return !string.IsNullOrWhiteSpace(ProxyAddress) && ProxyPort.HasValue;
        }

        /// <summary>
        /// An OfficeException message is shown unchanged; any other exception is shown as the
        /// localized prefix, a line break and the exception's full message.
        /// </summary>
        private async Task CheckLicenseServerConnection()
        {
            try
            {
                var officeClient = GetOfficeClient();
                await officeClient.TestConnection();
                LicenseServerConnectionStatus = true;
                LicenseServerConnectionMessage = LocalizedStrings.ConnectionManagerViewModel_CheckLicenseServerConnection_Erfolgreich_zum_Lizenzserver_verbunden_;
            }
            catch (OfficeException ex)
            {
                LicenseServerConnectionStatus = false;
                LicenseServerConnectionMessage = ex.GetFullMessage();
            }
            catch (Exception ex)
            {
                LicenseServerConnectionStatus = false;
                LicenseServerConnectionMessage = string.Format(LocalizedStrings.ConnectionManagerViewModel_CheckLicenseServerConnection_Beim_Verbinden_zum_Lizenzserver_ist_ein_Fehler_aufgetreten__0__1_, Environment.NewLine, ex.GetFullMessage());
            }
        }

        /// <summary>
        /// Only the address and secret are required; the timeout and NAS fields are passed as they
        /// are.
        /// </summary>
        private bool CanCheckRadiusServerConnection()
        {
            return !string.IsNullOrWhiteSpace(RadiusServerAddress)
                   && !string.IsNullOrWhiteSpace(RadiusServerSecret);
        }

        /// <summary>
        /// Asks the user for test credentials, then sends one authentication request to the RADIUS
        /// server with them; the outcome sets the RADIUS status and message.
        /// </summary>
        private async Task CheckRadiusServerConnection()
        {
            try
            {

                var vm = new TwoFactorAuthTestViewModel();

                // Cancelling the credentials dialog leaves the status and message untouched.
                if (!TwoFactorAuthTestView.ShowFor(vm))
                {
                    return;
                }

                // Every value is read from the form at the moment of the test, so the result
                // reflects the current input and not the saved configuration.
                var radiusClient = new RadiusClient(RadiusServerAddress, RadiusServerSecret, RadiusServerConnectionTimeoutInSeconds);
                await radiusClient.ValidateCredentials(vm.Username, vm.Password, RadiusServerNasIdentifier, RadiusServerNasIpAddress);
                RadiusServerConnectionStatus = true;
                RadiusServerConnectionMessage = LocalizedStrings.ConnectionManagerViewModel_CheckRadiusServerConnection_Erfolgreich_zum_RADIUS_Server_verbunden_;
            }
            catch (RadiusException ex)
            {
                RadiusServerConnectionStatus = false;
                RadiusServerConnectionMessage = ex.GetFullMessage();
            }
            catch (Exception ex)
            {
                RadiusServerConnectionStatus = false;
                RadiusServerConnectionMessage = string.Format(LocalizedStrings.ConnectionManagerViewModel_CheckRadiusServerConnection_Beim_Verbinden_zum_RADIUS_Server_ist_ein_Fehler_aufgetreten__0__1_,
                                                               Environment.NewLine,
                                                               ex.GetFullMessage());
            }
        }

        /// <summary>
        /// Runs the pre-save checks, writes the configuration, updates the additional services,
        /// optionally starts the Windows service, then ends the application. An exception anywhere
        /// up to and including the service updates shows an error and keeps the window open.
        /// </summary>
        private async Task Save()
        {
            try
            {
                // The helper returns null when it has nothing to ask; otherwise Default means the
                // user cancelled, and True or False is the user's choice for ExecuteServices.
                var secondOption = MessageHelper.WarnIfCustomerDatabaseAndExecuteServices(this.SqlServerInstance, ExecuteServices);

                if (secondOption.HasValue)
                {
                    if (secondOption.Value == DefaultBoolean.Default)
                    {
                        return;
                    }

                    ExecuteServices = secondOption.Value == DefaultBoolean.True;
                }

                // Counts active personnel rows (Status 1) whose EMail is null or empty, so the
                // user can be warned about people who cannot receive a mail-link second factor.
                string SqlConQueryString = "SELECT COUNT(I3D) FROM personal where (personal.EMail is NULL OR personal.EMail = '') and personal.Status = 1";

                // Built from the backing fields, which hold the same values as the public
                // properties.
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
                {
                    DataSource = _sqlServerInstance,
                    InitialCatalog = _databaseName,
                    UserID = _username,
                    Password = _password
                };

                // Opening a connection with the form values acts as a gate: if it fails the user
                // is told and nothing is saved. The open is synchronous, so the window waits for
                // the attempt.
                try
                {
                    using var testCon = new SqlConnection(builder.ConnectionString);
                    testCon.Open();
                }
                catch
                {
                    System.Windows.MessageBox.Show(LocalizedStrings.ConnectionManagerViewModel_Save_Keine_Verbindung_zur_Datenbank__bitte_überprüfen_Sie_die_Verbindungs_Daten__Die_Daten_des_SQL_Server_Check_Tool_sind_damit_nicht_aktuell_, LocalizedStrings.ConnectionManagerViewModel_Save_Warnung_Datenbank_Verbindungsprobleme, MessageBoxButton.OK);
                    return;
                }


                // The count only informs. A result of 3 shows a warning naming 3 users and saving
                // continues, while 0 or the -1 failure value shows nothing.
                if (TwoFactorAuthEnabled && TwoFactorAuthType == TwoFactorAuthType.EmailLink && !Initialize)
                {
                    var result = await GetServerSQLDataint(builder.ConnectionString, SqlConQueryString);
                    if(result > 0)
                    {
                        System.Windows.MessageBox.Show(string.Format(LocalizedStrings.ConnectionManagerViewModel_Save_Sie_haben_noch__0__User_die_keine_Emailadresse_hinterlegt_haben__bitte_Überprüfen_sie_dies__Ohne_Hinterlegte_E_Mail_Adresse_ist_2FA__für_diese_User__nicht_möglich_, result), LocalizedStrings.ConnectionManagerViewModel_Save_Fehlende_Email_Adressen, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }


                }


                // A full save that copies every form field, not only the additional-service list.
                await DoSaveConfigAsync();

                // The event is raised only when at least one additional service exists and
                // MessageHelper is not in silent mode.
                if (!MessageHelper.SilentMode && AdditionalServices.Any())
                {
                    ShowAdditionalWebserviceInTheUI?.Invoke(this, EventArgs.Empty);
                }

                // Services update one after another; a failure in any of them lands in the outer
                // catch after the configuration has already been saved.
                foreach (var service in AdditionalServices)
                {
                    await service.UpdateServiceAsync();
                }
            }
            catch (Exception ex)
            {
                // Shows the error and stops, so neither the start prompt nor the shutdown happens.
                MessageHelper.ErrorWhenSavingConfig(ex);
                return;
            }


            // Reached only after a successful save; the prompt is skipped when the last refresh
            // found the service running.
            if (!IsWebServiceRunning && MessageHelper.AskWhetherToStartService())
            {
                await WebServiceHelper.EnsureWindowsServiceIsRunning();
            }

            // Shuts down the whole application, so a successful save also closes the window.
            System.Windows.Application.Current.Shutdown();
        }

        /// <summary>
        /// Runs the query and returns the first column of the last row read as an int, or -1 when
        /// no row was read. Errors while opening or executing are swallowed and return the value
        /// read so far, while errors outside that inner block show a message box and return -1.
        /// </summary>
        private async Task<int> GetServerSQLDataint(string connectionString, string queryString)
        {
            int value = -1;
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    try
                    {
                        SqlCommand command = new SqlCommand(queryString, connection);
                        connection.Open();
                        // The connection is opened synchronously, while the query and each row
                        // read are awaited.
                        SqlDataReader reader = await command.ExecuteReaderAsync();
                        while (await reader.ReadAsync())
                        {
                            // The cast requires that column 0 is an int. COUNT returns int, and
                            // any other type throws and falls through to returning value. When there
                            // are several rows, the last one wins.
                            value = (int)reader[0];
                        }
                        reader.Close();
                        return value;
                    }
                    catch
                    {
                        return value;
                    }
                }
            }
            catch
            { 
                System.Windows.MessageBox.Show(LocalizedStrings.ConnectionManagerViewModel_GetServerSQLDataint_Zugriffsfehler_oder_Timeout_beim_Ausführen_der_Query_, LocalizedStrings.ConnectionManagerViewModel_GetServerSQLDataint_Probleme_beim_Ausführen_der_Query);
            }

            return value;
        }
    

    /// <summary>
    /// Stops the service and then reads its state again, so IsWebServiceRunning matches the
    /// outcome.
    /// </summary>
    private async Task DoStopWebServiceAsync()
        {
            await WebServiceHelper.StopWebServiceAsync(null, false);
            DoRefreshIsWebServiceRunning();
        }

        /// <summary>
        /// The new service is added only when the dialog is confirmed. The save that follows writes
        /// only the service list, so other unsaved edits in the form are not stored by it.
        /// </summary>
        private async Task DoAddNewAdditionalServiceAsync()
        {
            var vm = new AdditionalServiceViewModel();
            var dialog = new EditAdditionalServiceDialog(vm);

            if (dialog.ShowDialog() == true)
            {
                // The instance the dialog exposes is added, not the local vm, so whatever the
                // dialog returns is what ends up in the list.
                AdditionalServices.Add(dialog.ViewModel!);
                await DoSaveConfigAsync(true);
            }
        }

        private bool CanEditAdditionalService()
        {
            return SelectedAdditionalService != null;
        }

        private async Task DoEditAdditionalServiceAsync()
        {
            // For command line invocation
            if (!CanEditAdditionalService())
            {
                return;
            }

            // The dialog works on the selected view model itself; on confirmation the whole list,
            // including that view model's Model, is saved.
            var dialog = new EditAdditionalServiceDialog(SelectedAdditionalService!);

            if (dialog.ShowDialog() == true)
            {
                await DoSaveConfigAsync(true);
            }
        }

        /// <summary>
        /// Beyond needing a selection, delete is blocked while the selected service is updating.
        /// </summary>
        private bool CanDeleteAdditionalService()
        {
            return SelectedAdditionalService != null && !SelectedAdditionalService.IsUpdating;
        }

        private async Task DoDeleteAdditionalServiceAsync()
        {
            // For command line invocation
            if (!CanDeleteAdditionalService())
            {
                return;
            }

            if (MessageHelper.AskIfAdditionalServiceShouldBeDeleted(SelectedAdditionalService!.ServiceName))
            {
                // The entry is removed from the list and the configuration only when the delete
                // operation reports true; on false it stays.
                var result = await SelectedAdditionalService.DeleteServiceInternalAsync();

                if (result)
                {
                    AdditionalServices.Remove(SelectedAdditionalService);
                    await DoSaveConfigAsync(true);
                }
            }
        }

        /// <summary>
        /// Updates run one at a time in list order; an exception ends the loop and passes to the
        /// caller.
        /// </summary>
        public async Task UpdateAllAdditionalServicesAsync()
        {
            foreach (var viewModel in AdditionalServices)
            {
                await viewModel.UpdateServiceAsync();
            }
        }

        /// <summary>
        /// Each rule pairs a property, a condition that marks it invalid, and a message. The proxy
        /// rules include UseProxy in their condition, so a blank proxy address or a missing port is
        /// no error while the proxy is off.
        /// </summary>
        private Validator CreateValidator()
        {
            var validator = new Validator();

            validator
                .AddValidationRule(() => WebServiceAddress)
                .Condition(() => string.IsNullOrWhiteSpace(WebServiceAddress))
                .Message(LocalizedStrings.ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_eine_URL_an_);

            validator
                .AddValidationRule(() => SqlServerInstance)
                .Condition(() => string.IsNullOrWhiteSpace(SqlServerInstance))
                .Message(LocalizedStrings.ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_einen_SQL_Server_an_);

            validator
                .AddValidationRule(() => DatabaseName)
                .Condition(() => string.IsNullOrWhiteSpace(DatabaseName))
                .Message(LocalizedStrings.ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_eine_Datenbank_an_);

            validator
                .AddValidationRule(() => Username)
                .Condition(() => string.IsNullOrWhiteSpace(Username))
                .Message(LocalizedStrings.ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_einen_Benutzernamen_an_);

            validator
                .AddValidationRule(() => Password)
                .Condition(() => string.IsNullOrWhiteSpace(Password))
                .Message(LocalizedStrings.ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_ein_Kennwort_an_);

            validator
                .AddValidationRule(() => ProxyAddress)
                .Condition(() => UseProxy && string.IsNullOrWhiteSpace(ProxyAddress))
                .Message(LocalizedStrings.ConnectionManagerViewModel_CreateValidator_Bitte_geben_Sie_die_Adresse_des_Proxys_an_);

            validator
                .AddValidationRule(() => ProxyPort)
                .Condition(() => UseProxy && ProxyPort == null)
                .Message(LocalizedStrings.ConnectionManagerViewModel_CreateValidator_Bitte_geben_sie_den_Port_des_Proxys_an_);

            return validator;
        }

        /// <summary>
        /// Loads the configuration file and assigns each stored value to its property, which runs
        /// the setters and so clears every connection status. It ends by matching the web service
        /// state to whether a SQL instance is configured.
        /// </summary>
        private void Refresh()
        {
            ConfigHelper.LoadFromFile();
            WebServiceAddress = ConfigHelper.Config.WebServiceAddress;
            PublicWebServiceAddress = ConfigHelper.Config.PublicWebServiceAddress;

            string connectionString = ConfigHelper.Config.DatabaseConnectionString;
            // The stored connection string is split into server instance, database, user and
            // password, in that tuple order.
            var connectionStringParts = SqlHelper.GetConnectionStringParts(connectionString);
            SqlServerInstance = connectionStringParts.Item1;
            DatabaseName = connectionStringParts.Item2;
            Username = connectionStringParts.Item3;
            Password = connectionStringParts.Item4;

            ProxyAddress = ConfigHelper.Config.ProxyAddress;
            ProxyPort = ConfigHelper.Config.ProxyPort;
            ProxyUsername = ConfigHelper.Config.ProxyUsername;
            ProxyPassword = ConfigHelper.Config.ProxyPassword;
            // No separate proxy flag is stored: the proxy counts as used when an address is
            // stored, which is why DoSaveConfigAsync writes an empty address when the proxy is
            // off.
            UseProxy = !string.IsNullOrWhiteSpace(ProxyAddress);

            var activeDirectoryAuthEnabled = ConfigHelper.Config.ActiveDirectoryAuthEnabled;
            // A null stored value means the file does not decide, so the database setting is used,
            // or failing that the configuration default.
            ActiveDirectoryAuthEnabled = activeDirectoryAuthEnabled ?? TryGetActiveDirectoryAuthEnabledFromDatabase();
            ActiveDirectoryURL = ConfigHelper.Config.ActiveDirectoryUrl;
            ActiveDirectoryName = ConfigHelper.Config.ActiveDirectoryName;
            ActiveDirectoryCertificateHash = ConfigHelper.Config.ActiveDirectoryCertificateHash;

            ActivateHelpPage = ConfigHelper.Config.ActivateHelpPage;
            ExecuteServices = ConfigHelper.Config.ExecuteServices;

            // The list is rebuilt from the file, and each entry's service state is refreshed
            // before it is added.
            AdditionalServices.Clear();
            foreach (var service in ConfigHelper.Config.AdditionalServices)
            {
                var vm = new AdditionalServiceViewModel(service);
                vm.DoRefreshServiceState();
                AdditionalServices.Add(vm);
            }

            TwoFactorAuthEnabled = ConfigHelper.Config.TwoFactorAuthEnabled;
            CustomPort = ConfigHelper.Config.CustomPort;
            TwoFactorAuthType = ConfigHelper.Config.TwoFactorAuthType;
            RadiusServerAddress = ConfigHelper.Config.RadiusServerAddress;
            RadiusServerSecret = ConfigHelper.Config.RadiusServerSecret;
            RadiusServerConnectionTimeoutInSeconds = ConfigHelper.Config.RadiusServerConnectionTimeoutInSeconds;
            RadiusServerNasIdentifier = ConfigHelper.Config.RadiusServerNasIdentifier;
            RadiusServerNasIpAddress = ConfigHelper.Config.RadiusServerNasIpAddress;
            MailTwoFactorAuthSenderAddress = ConfigHelper.Config.MailTwoFactorAuthSenderAddress;
            MailTwoFactorAuthTimeoutInSeconds = ConfigHelper.Config.MailTwoFactorAuthTimeoutInSeconds;
            TwoFactorValidDurationInDays = ConfigHelper.Config.TwoFactorValidDurationInDays;

            IntegratedServicesToolTip = BuildIntegratedServicesToolTip();

            // With no SQL instance configured, a running service is stopped and
            // DoStopWebServiceAsync updates IsWebServiceRunning itself; otherwise only the running
            // flag is read.
            if (string.IsNullOrWhiteSpace(SqlServerInstance))
            {
                if (WebServiceHelper.IsWebServiceRunning())
                {
                    DoStopWebServiceAsync();
                }
            }
            else
            {
                DoRefreshIsWebServiceRunning();
            }
        }

        /// <summary>
        /// Reads the flag from a settings table in the configured database and returns true only
        /// when the stored value is 1. A value of 0, or no row at all (ExecuteScalar returns null),
        /// gives false; a database null or a non-int value throws on the cast, which is caught like
        /// any connection error, and the default of a new WebServiceConfig is used instead.
        /// </summary>
        private bool TryGetActiveDirectoryAuthEnabledFromDatabase()
        {
            if (!string.IsNullOrWhiteSpace(ConfigHelper.Config.DatabaseConnectionString))
            {
                try
                {
                    using (var dbConnection = new SqlConnection(ConfigHelper.Config.DatabaseConnectionString))
                    {
                        dbConnection.Open();

                        using (var dbConnectionCommand = dbConnection.CreateCommand())
                        {
                            dbConnectionCommand.CommandText =
                                "SELECT Wert FROM dbo.Stammdat WHERE I3D = 1544";

                            int? result = (int?)dbConnectionCommand.ExecuteScalar();
                            return result == 1;
                        }
                    }
                }
                catch
                {
                }
            }

            // If we couldn't load from DB, load the default config value
            var defaultConfig = new WebServiceConfig();
            // Read without a null check, so WebServiceConfig's default must provide a value for
            // this property.
            return defaultConfig.ActiveDirectoryAuthEnabled!.Value;
        }

        /// <summary>
        /// With the flag set, only AdditionalServices is written, as after the service dialogs;
        /// otherwise every form field is copied first. Both paths end by persisting through
        /// ConfigHelper.SaveChangesAsync.
        /// </summary>
        private async Task DoSaveConfigAsync(bool saveOnlyAdditionalServiceChanges = false)
        {
            if (!saveOnlyAdditionalServiceChanges)
            {
                ConfigHelper.Config.WebServiceAddress = WebServiceAddress;
                ConfigHelper.Config.PublicWebServiceAddress = PublicWebServiceAddress;
                // Joins the four fields back into one connection string, the reverse of the split
                // in Refresh.
                ConfigHelper.Config.DatabaseConnectionString = SqlHelper.GetConnectionString(SqlServerInstance, DatabaseName, Username, Password);
                // With the proxy off, its address is stored as empty and its port and credentials
                // as null, so the next Refresh derives UseProxy as false.
                ConfigHelper.Config.ProxyAddress = UseProxy ? ProxyAddress : string.Empty;
                ConfigHelper.Config.ProxyPort = UseProxy ? ProxyPort : null;
                ConfigHelper.Config.ProxyUsername = UseProxy ? ProxyUsername : null;
                ConfigHelper.Config.ProxyPassword = UseProxy ? ProxyPassword : null;
                ConfigHelper.Config.ActiveDirectoryAuthEnabled = ActiveDirectoryAuthEnabled;
                ConfigHelper.Config.ActiveDirectoryUrl = ActiveDirectoryURL;
                ConfigHelper.Config.ActiveDirectoryName = ActiveDirectoryName;
                ConfigHelper.Config.ActiveDirectoryCertificateHash = ActiveDirectoryCertificateHash;
                ConfigHelper.Config.ActivateHelpPage = ActivateHelpPage;
                ConfigHelper.Config.ExecuteServices = ExecuteServices;
                ConfigHelper.Config.TwoFactorAuthEnabled = TwoFactorAuthEnabled;
                ConfigHelper.Config.CustomPort = CustomPort;
                ConfigHelper.Config.TwoFactorAuthType = TwoFactorAuthType;
                ConfigHelper.Config.RadiusServerAddress = RadiusServerAddress;
                ConfigHelper.Config.RadiusServerSecret = RadiusServerSecret;
                ConfigHelper.Config.RadiusServerConnectionTimeoutInSeconds = RadiusServerConnectionTimeoutInSeconds;
                ConfigHelper.Config.RadiusServerNasIdentifier = RadiusServerNasIdentifier;
                ConfigHelper.Config.RadiusServerNasIpAddress = RadiusServerNasIpAddress;
                ConfigHelper.Config.MailTwoFactorAuthSenderAddress = MailTwoFactorAuthSenderAddress;
                ConfigHelper.Config.MailTwoFactorAuthTimeoutInSeconds = MailTwoFactorAuthTimeoutInSeconds;
                ConfigHelper.Config.TwoFactorValidDurationInDays = TwoFactorValidDurationInDays;
            }

            // Written on both paths, from each child view model's Model.
            ConfigHelper.Config.AdditionalServices = AdditionalServices.Select(s => s.Model).ToList();

            await ConfigHelper.SaveChangesAsync();
        }

        /// <summary>
        /// Builds the fixed tooltip text: a heading, a blank line, then one service name per line;
        /// some names are localized and others are literal.
        /// </summary>
        private string BuildIntegratedServicesToolTip()
        {
            var list = new System.Text.StringBuilder();
            list.AppendLine(LocalizedStrings.ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Liste_der_integrierten_Dienste_); // Liste der integrierten Dienste:
            list.AppendLine();
            list.AppendLine(LocalizedStrings.ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Aktualisierung_von_abgelaufenen_Mehrwertsteuer_Satzes_bei_Artikeln_und_Warengruppen); // Aktualisierung von abgelaufenen Mehrwertsteuer-Satzes bei Artikeln und Warengruppen
            list.AppendLine(LocalizedStrings.ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Aktualisierung_von_abgelaufenen_Provisionsschemas); // Aktualisierung von abgelaufenen Provisionsschemas
            list.AppendLine(LocalizedStrings.ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Artikelimport); // Artikelimport
            list.AppendLine(LocalizedStrings.ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Benachrichtigungen_von__Mein_Tag_); // Benachrichtigungen von "Mein Tag"
            list.AppendLine("c-Time Connector");
            list.AppendLine("EDI");
            list.AppendLine(LocalizedStrings.ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Eskalationsserver); // Eskalationsserver
            list.AppendLine(LocalizedStrings.ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Geburtstags_Todo_Einträge); // Geburtstags-Todo-Einträge
            list.AppendLine("GFK Export");
            list.AppendLine(LocalizedStrings.ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Mailing_Erinnerung); // Mailing-Erinnerung
            list.AppendLine("PLM Import");
            list.AppendLine(LocalizedStrings.ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Volltextsuche_für_Dokumente); // Volltextsuche für Dokumente
            list.AppendLine(LocalizedStrings.ConnectionManagerViewModel_BuildIntegratedServicesToolTip_Wiederkehrende_Tickets__Reportserver); // Wiederkehrende Tickets / Reportserver

            return list.ToString();
        }

        /// <summary>
        /// Creates the license server client, routed through a proxy when UseProxy is set.
        /// Credentials are attached even when username and password are empty, and
        /// BypassProxyOnLocal sends local addresses directly. The proxy case needs ProxyAddress and
        /// a ProxyPort value, which CanCheckLicenseServerConnection ensures for the connection test
        /// command.
        /// </summary>
        private OfficeClient GetOfficeClient()
        {
            var proxy = UseProxy ? new WebProxy(ProxyAddress!, ProxyPort!.Value)
            {
                BypassProxyOnLocal = true,
                Credentials = new NetworkCredential
                {
                    UserName = ProxyUsername,
                    Password = ProxyPassword,
                },
            }
            : null;

            return new OfficeClient("https://license.zenvirix.example", proxy);
        }

        /// <summary>
        /// Reads the current state from WebServiceHelper; SetProperty notifies bindings only when
        /// it changed.
        /// </summary>
        private void DoRefreshIsWebServiceRunning()
        {
            IsWebServiceRunning = WebServiceHelper.IsWebServiceRunning();
        }

        /// <summary>
        /// Returns a scope: creating it shows the busy message, making sure it ends in an ellipsis,
        /// and sets IsLoading, and disposing it clears both. It is meant for using blocks, so the
        /// indicator also goes away on an early return or an exception.
        /// </summary>
        private IDisposable Loading(string message)
        {
            LoadingMessage = message.EnsureEndsWithEllipsis();
            IsLoading = true;

            return new DisposableAction(() =>
            {
                IsLoading = false;
                LoadingMessage = null;
            });
        }

        /// <summary>
        /// Raised by Save after the configuration is written and before the additional services are
        /// updated, and only when services exist and silent mode is off.
        /// </summary>
        public event EventHandler<EventArgs> ShowAdditionalWebserviceInTheUI;

    }
}
