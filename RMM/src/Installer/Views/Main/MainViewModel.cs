/*
 * Drives the interactive installer window: on activation it runs connection and system checks
 * through the Windows service helper and exposes their outcome as bindable statuses and messages.
 * The install command is enabled only after both checks succeed, the customer has been accepted
 * and no check or proxy change is running. The main commands block one another through their
 * IsExecuting flags. Proxy settings edited in a dialog are kept in _proxy, trigger a fresh check
 * and are passed to the install. A successful install is reported in a dialog and closes the
 * window, while failures are shown and leave it open.
 */
using Caliburn.Micro;
using DevExpress.Mvvm;
using NLog;
using RMM.Installer.Extensions;
using RMM.Installer.Common;
using RMM.Installer.Services.Config;
using RMM.Installer.Services.Dialogs;
using RMM.Installer.Services.Installation;
using RMM.Installer.Services.WindowsService;
using RMM.Installer.Views.Logs;
using RMM.Installer.Views.Proxy;
using RMM.Shared;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;

#pragma warning disable 67

namespace RMM.Installer.Views.Main
{
    public class MainViewModel : Caliburn.Micro.Screen
    {
        private readonly IWindowsServiceHelper _windowsServiceHelper;
        private readonly IInstallerConfigService _installerConfigService;
        private readonly IInstallationService _installationService;
        private readonly IWindowManager _windowManager;
        private readonly IDialogManager _dialogManager;
        private readonly ILogger _logger;

        /// <summary>
        /// Read from Debugger.IsAttached on every access, so it can change while the window is
        /// open.
        /// </summary>
        public bool IsDebug => Debugger.IsAttached;

        /// <summary>
        /// Starts as a default configuration and is replaced only when the proxy dialog is
        /// confirmed. The same instance feeds both the checks and the install, so the install uses
        /// the settings the last check ran with.
        /// </summary>
        private ProxyConfig _proxy = new ProxyConfig();

        private ImageSource _logo;
        /// <summary>
        /// Like the properties below, the setter uses Caliburn.Micro's Set, which raises
        /// PropertyChanged for bindings only when the value actually changes.
        /// </summary>
        public ImageSource Logo
        {
            get
            {
                return _logo;
            }
            set
            {
                Set(ref _logo, value);
            }
        }

        private string _name;
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                Set(ref _name, value);
            }
        }

        private CheckStatus _connectionStatus;
        public CheckStatus ConnectionStatus
        {
            get
            {
                return _connectionStatus;
            }
            set
            {
                Set(ref _connectionStatus, value);
            }
        }

        private string _connectionErrorMessage;
        public string ConnectionErrorMessage
        {
            get
            {
                return _connectionErrorMessage;
            }
            set
            {
                Set(ref _connectionErrorMessage, value);
            }
        }

        private CheckStatus _systemStatus;
        public CheckStatus SystemStatus
        {
            get
            {
                return _systemStatus;
            }
            set
            {
                Set(ref _systemStatus, value);
            }
        }

        private string _systemErrorMessage;
        public string SystemErrorMessage
        {
            get
            {
                return _systemErrorMessage;
            }
            set
            {
                Set(ref _systemErrorMessage, value);
            }
        }


        private string _errorMessage;
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                Set(ref _errorMessage, value);
            }
        }

        private string _customInstallationDirectory;
        public string CustomInstallationDirectory
        {
            get
            {
                return _customInstallationDirectory;
            }
            set
            {
                Set(ref _customInstallationDirectory, value);
            }
        }

        private bool _customerAccepted;
        /// <summary>
        /// Reset to false at the start of every check, so acceptance has to be given again after
        /// each run before CanInstall allows installing.
        /// </summary>
        public bool CustomerAccepted
        {
            get
            {
                return _customerAccepted;
            }
            set
            {
                Set(ref _customerAccepted, value);
            }
        }

        private string _customerName;
        public string CustomerName
        {
            get { return _customerName; }
            set { Set(ref _customerName, value); }
        }

        /// <summary>
        /// Filled only when both checks succeed, and connection success itself requires a customer
        /// number. So whenever CanInstall is true this holds a value, and the .Value read in
        /// Install cannot throw.
        /// </summary>
        private int? _customerNumber;
        public int? CustomerNumber
        {
            get { return _customerNumber; }
            set { Set(ref _customerNumber, value); }
        }

        /// <summary>
        /// IsExecuting on these DevExpress commands is what the Can predicates read to keep checks,
        /// proxy changes and installation from overlapping.
        /// </summary>
        public AsyncCommand CheckSystemCommand { get; }
        public DelegateCommand SelectInstallationDirectoryCommand { get; }
        public AsyncCommand ChangeProxySettingsCommand { get; }
        public AsyncCommand InstallCommand { get; }
        public AsyncCommand DebugCheckSystemCommand { get; }
        public DelegateCommand ShowLogsCommand { get; }

        public MainViewModel(IWindowsServiceHelper windowsServiceHelper, IInstallerConfigService installerConfigService, IInstallationService installationService, IWindowManager windowManager, IDialogManager dialogManager, ILogger logger)
        {
            Guard.NotNull(windowsServiceHelper, nameof(windowsServiceHelper));
            Guard.NotNull(installerConfigService, nameof(installerConfigService));
            Guard.NotNull(installationService, nameof(installationService));
            Guard.NotNull(windowManager, nameof(windowManager));
            Guard.NotNull(dialogManager, nameof(dialogManager));
            Guard.NotNull(logger, nameof(logger));

            _windowsServiceHelper = windowsServiceHelper;
            _installerConfigService = installerConfigService;
            _installationService = installationService;
            _windowManager = windowManager;
            _dialogManager = dialogManager;
            _logger = logger;

            this.DisplayName = string.Empty;
            this.Logo = Branding.Current.Logo;
            this.Name = Branding.Current.InstallerName;
            this.CustomInstallationDirectory = this._installationService.GetDefaultInstallationDirectory();
            // The check and install commands always run with debug false. Only
            // DebugCheckSystemCommand passes true, and it has no can-execute predicate, so a
            // running install or proxy change does not block it.
            this.CheckSystemCommand = new AsyncCommand(() => CheckSystem(false), this.CanCheckSystem);
            this.SelectInstallationDirectoryCommand = new DelegateCommand(this.SelectInstallationDirectory);
            this.ChangeProxySettingsCommand = new AsyncCommand(this.ChangeProxySettings, this.CanChangeProxySettings);
            this.InstallCommand = new AsyncCommand(() => Install(false), this.CanInstall);
            this.DebugCheckSystemCommand = new AsyncCommand(() => CheckSystem(true));
            this.ShowLogsCommand = new DelegateCommand(this.ShowLogs);
        }

        protected override async Task OnActivatedAsync(CancellationToken cancellationToken)
        {
            // Going through the command rather than calling CheckSystem sets IsExecuting during
            // the check, which disables install and proxy changes. Execute is not awaited, so
            // activation finishes while the check runs.
            await base.OnActivatedAsync(cancellationToken);

            //Execute check
            this.CheckSystemCommand.Execute(null);
        }

        private bool CanCheckSystem()
        {
            return !InstallCommand.IsExecuting && !ChangeProxySettingsCommand.IsExecuting;
        }

        private async Task CheckSystem(bool debug)
        {
            try
            {
                // Every field is reset first so the view shows both checks in progress and no
                // stale customer or error text from a previous run.
                CustomerAccepted = false;

                this.ConnectionStatus = CheckStatus.InProgress;
                this.ConnectionErrorMessage = null;

                this.SystemStatus = CheckStatus.InProgress;
                this.SystemErrorMessage = null;

                this.ErrorMessage = null;

                this.CustomerNumber = null;
                this.CustomerName = null;

                await _installerConfigService.GetConfig();

                var result = await _windowsServiceHelper.RunChecks(_proxy, debug);

                // Connection counts as successful only if the web service and the CDN are
                // reachable and a customer number came back; a missing number alone marks it as an
                // error.
                this.ConnectionStatus = result.CanConnectToWebService && result.CanConnectToCDN && result.CustomerNumber.HasValue ? CheckStatus.Success : CheckStatus.Error;
                // Joins the three messages with newlines, trims the ends and collapses doubled
                // newlines. For web service 'A', an empty CDN message and customer 'C', the text
                // 'A', NL, NL, 'C' becomes 'A', NL, 'C'. With all three empty the result is an
                // empty string, not null.
                this.ConnectionErrorMessage = (result.WebServiceErrorMessage + Environment.NewLine + result.CDNErrorMessage + Environment.NewLine + result.CustomerErrorMessage).Trim().Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);

                this.SystemStatus = result.OperationSystemIsValid && result.CmdAvailable && result.PowershellAvailable ? CheckStatus.Success : CheckStatus.Error;
                this.SystemErrorMessage = (result.OperationSystemErrorMessage + Environment.NewLine + result.CmdErrorMessage + Environment.NewLine + result.PowershellErrorMessage).Trim().Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine);

                // Customer data is published only when both checks pass, so a partial success
                // leaves it null.
                if (this.ConnectionStatus == CheckStatus.Success && this.SystemStatus == CheckStatus.Success)
                {
                    this.CustomerNumber = result.CustomerNumber;
                    this.CustomerName = result.CustomerName;
                }
            }
            catch (Exception e)
            {
                // An exception marks both checks as failed and shows its full message in
                // ErrorMessage; the customer fields stay null from the reset above.
                _logger.Error(e, "Error in 'CheckSystem'");
                this.ConnectionStatus = CheckStatus.Error;
                this.SystemStatus = CheckStatus.Error;
                this.ErrorMessage = e.GetFullMessage();
            }
        }

        private void SelectInstallationDirectory()
        {
            var folderBrowser = new FolderBrowserDialog();
            DialogResult result = folderBrowser.ShowDialog();

            // Any result other than OK keeps the previous directory.
            if (result == DialogResult.OK)
            {
                this.CustomInstallationDirectory = folderBrowser.SelectedPath;
            }
        }

        private bool CanChangeProxySettings()
        {
            return !InstallCommand.IsExecuting && !CheckSystemCommand.IsExecuting;
        }

        private async Task ChangeProxySettings()
        {
            // A fresh ProxyViewModel is fetched and primed with the current settings. _proxy is
            // replaced only if the dialog returns true, so cancelling keeps the old settings and
            // skips the recheck.
            var viewModel = IoC.Get<ProxyViewModel>();
            viewModel.Initialize(_proxy);

            bool? result = _windowManager.ShowDialog(viewModel);
            if (result == true)
            {
                // The recheck below is awaited inside this command, so ChangeProxySettingsCommand
                // stays executing until it ends and installation stays disabled meanwhile.
                _proxy = viewModel.GetUpdatedProxy();

                //Recheck with new proxy settings
                await CheckSystem(false);
            }
        }

        private bool CanInstall()
        {
            // Both statuses reach Success only through a completed CheckSystem; installing also
            // needs explicit customer acceptance and no running check or proxy change.
            return
                this.ConnectionStatus == CheckStatus.Success
                && this.SystemStatus == CheckStatus.Success
                && this.CustomerAccepted
                && !CheckSystemCommand.IsExecuting
                && !ChangeProxySettingsCommand.IsExecuting;
        }

        private async Task Install(bool debug)
        {
            try
            {
                // The directory is whatever the user last picked, or the service default set in
                // the constructor.
                var installResult = await _windowsServiceHelper.Install(CustomerNumber.Value, _proxy, this.CustomInstallationDirectory, debug);
                if (installResult.Success)
                {
                    _dialogManager.Show(Branding.Current.AgentName + " wurde erfolgreich installiert.", "Installation abgeschlossen", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    await TryCloseAsync();
                }
                else
                {
                    // A failed result shows its error and leaves the window open, so the user can
                    // change settings and try again.
                    _dialogManager.Show(installResult.Error, "Fehler", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception e)
            {
                // Exceptions are shown in a dialog instead of propagating out of the command.
                _dialogManager.Show(e.GetFullMessage(), "Fehler", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void ShowLogs()
        {
            // A new LogsViewModel is created on each open, so the dialog shows the logs as they
            // are at that moment.
            var viewModel = IoC.Get<LogsViewModel>();
            _windowManager.ShowDialog(viewModel);
        }
    }
}
