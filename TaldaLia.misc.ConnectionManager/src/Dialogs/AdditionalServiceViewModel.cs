/*
 * Edits one additional web-service entry and installs, updates or removes the matching Windows
 * service and its folder. The bindable properties are filled from the model on construction and by
 * Reset, and are written back only by Save after validation, so a dialog can discard edits.
 * DoRefreshServiceState derives the copied and registered flags, the version and the state text
 * from the service folder and the Windows service. UpdateServiceAsync and
 * DeleteServiceInternalAsync base their steps on those flags, so the state should be refreshed
 * before they run. While either of them runs, IsUpdating makes Reset, Save and further update or
 * delete calls return early.
 */
using System;
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.Common.Files;
using Bradefen.Core.Utils;
using TaldaLia.misc.ConnectionManager.Helpers;
using DevExpress.Mvvm;
using DevExpress.Utils;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using TaldaLia.misc.ConnectionManager.Resources;

namespace TaldaLia.misc.ConnectionManager.Dialogs;

public class AdditionalServiceViewModel : BindableBase
{
    private bool _isUpdating;
    private string? _serviceName;
    private string? _webServiceUrl;
    private string? _publicWebServiceUrl;
    private string? _servicePath;
    private string? _sqlServer;
    private string? _sqlDatabase;
    private string? _sqlUsername;
    private string? _sqlPassword;
    private bool? _sqlConnectionStatus;
    private string? _sqlConnectionMessage;
    private string? _serviceVersion;
    private string? _serviceState;
    private bool _isServiceCopyed;
    private bool _isServiceRegistered;
    private bool _executeServices;
    private bool _takeAuthFromMainWebService;

    public DelegateCommand SearchServicePath { get; }
    public DelegateCommand RefreshService { get; }
    public AsyncCommand UpdateService { get; }
    public AsyncCommand DeleteService { get; }
    public AsyncCommand CheckSqlConnectionCommand { get; }

    /// <summary>
    /// The edited object; only DoSaveIntoModel writes to it, so it changes only after a successful
    /// Save.
    /// </summary>
    internal AdditionalService Model { get; }

    public bool IsUpdating
    {
        get { return _isUpdating; }
        set { SetProperty(ref _isUpdating, value, nameof(IsUpdating)); }
    }

    public string? ServiceName
    {
        get { return _serviceName; }
        set { SetProperty(ref _serviceName, value, nameof(ServiceName)); }
    }

    public string? WebServiceUrl
    {
        get { return _webServiceUrl; }
        set { SetProperty(ref _webServiceUrl, value, nameof(WebServiceUrl)); }
    }

    public string? PublicWebServiceUrl
    {
        get { return _publicWebServiceUrl; }
        set { SetProperty(ref _publicWebServiceUrl, value, nameof(PublicWebServiceUrl)); }
    }

    public string? ServicePath
    {
        get { return _servicePath; }
        set { SetProperty(ref _servicePath, value, nameof(ServicePath)); }
    }

    public string? SqlServer
    {
        get { return _sqlServer; }
        set { SetProperty(ref _sqlServer, value, nameof(SqlServer)); }
    }

    public string? SqlDatabase
    {
        get { return _sqlDatabase; }
        set { SetProperty(ref _sqlDatabase, value, nameof(SqlDatabase)); }
    }

    public string? SqlUsername
    {
        get { return _sqlUsername; }
        set { SetProperty(ref _sqlUsername, value, nameof(SqlUsername)); }
    }

    public string? SqlPassword
    {
        get { return _sqlPassword; }
        set { SetProperty(ref _sqlPassword, value, nameof(SqlPassword)); }
    }

    /// <summary>
    /// Null until a connection test has run; DoCheckSqlConnectionAsync sets true on success and
    /// false on any exception.
    /// </summary>
    public bool? SqlConnectionStatus
    {
        get { return _sqlConnectionStatus; }
        set { SetProperty(ref _sqlConnectionStatus, value, nameof(SqlConnectionStatus)); }
    }

    public string? SqlConnectionMessage
    {
        get { return _sqlConnectionMessage; }
        set { SetProperty(ref _sqlConnectionMessage, value, nameof(SqlConnectionMessage)); }
    }

    public string? ServiceVersion
    {
        get { return _serviceVersion; }
        set { SetProperty(ref _serviceVersion, value, nameof(ServiceVersion)); }
    }

    public string? ServiceState
    {
        get { return _serviceState; }
        set { SetProperty(ref _serviceState, value, nameof(ServiceState)); }
    }

    /// <summary>
    /// Set only by DoRefreshServiceState: true when the service dll exists in ServicePath.
    /// </summary>
    public bool IsServiceCopyed
    {
        get { return _isServiceCopyed; }
        private set { SetProperty(ref _isServiceCopyed, value, nameof(IsServiceCopyed)); }
    }

    /// <summary>
    /// Set only by DoRefreshServiceState: true when the service status could be read without an
    /// exception.
    /// </summary>
    public bool IsServiceRegistered
    {
        get { return _isServiceRegistered; }
        private set { SetProperty(ref _isServiceRegistered, value, nameof(IsServiceRegistered)); }
    }

    public bool ExecuteServices
    {
        get { return _executeServices; }
        set { SetProperty(ref _executeServices, value, nameof(ExecuteServices)); }
    }

    public bool TakeAuthFromMainWebService
    {
        get { return _takeAuthFromMainWebService; }
        set { SetProperty(ref _takeAuthFromMainWebService, value, nameof(TakeAuthFromMainWebService)); }
    }

    /// <summary>
    /// Edits a newly created AdditionalService model.
    /// </summary>
    public AdditionalServiceViewModel()
        : this(new AdditionalService())
    { }

    public AdditionalServiceViewModel(AdditionalService model)
    {
        Model = model;

        this.SearchServicePath = new DelegateCommand(DoSearchServicePath);
        this.RefreshService = new DelegateCommand(DoRefreshServiceState);
        this.UpdateService = new AsyncCommand(UpdateServiceAsync);
        this.DeleteService = new AsyncCommand(DoDeleteServiceAsync);
        // CanCheckSqlConnection also requires a password, while DoValidateInput, which Save uses,
        // accepts an empty one.
        this.CheckSqlConnectionCommand = new AsyncCommand(DoCheckSqlConnectionAsync, CanCheckSqlConnection);

        // Runs after the commands exist; the service state is not read here and stays unset until
        // DoRefreshServiceState runs.
        DoLoadFromModel();
    }

    /// <summary>
    /// Copies the persisted fields; the SQL test result, version and state are not part of the
    /// model.
    /// </summary>
    private void DoLoadFromModel()
    {
        ServiceName = Model.ServiceName;
        WebServiceUrl = Model.WebServiceUrl;
        PublicWebServiceUrl = Model.PublicWebServiceUrl;
        ServicePath = Model.ServicePath;
        SqlServer = Model.SqlServer;
        SqlDatabase = Model.SqlDatabase;
        SqlUsername = Model.SqlUsername;
        SqlPassword = Model.SqlPassword;
        ExecuteServices = Model.ExecuteServices;
        TakeAuthFromMainWebService = Model.TakeAuthFromMainWebService;
    }

    /// <summary>
    /// Mirrors DoLoadFromModel field by field; a field added to one must be added to the other.
    /// </summary>
    private void DoSaveIntoModel()
    {
        Model.ServiceName = ServiceName;
        Model.WebServiceUrl = WebServiceUrl;
        Model.PublicWebServiceUrl = PublicWebServiceUrl;
        Model.ServicePath = ServicePath;
        Model.SqlServer = SqlServer;
        Model.SqlDatabase = SqlDatabase;
        Model.SqlUsername = SqlUsername;
        Model.SqlPassword = SqlPassword;
        Model.ExecuteServices = ExecuteServices;
        Model.TakeAuthFromMainWebService = TakeAuthFromMainWebService;
    }

    public void Reset()
    {
        // While an update or delete runs, reloading would overwrite the state text that operation
        // is showing.
        if (IsUpdating)
        {
            return;
        }

        DoLoadFromModel();
        DoRefreshServiceState();
    }

    /// <summary>
    /// Returns true only when the input is complete and the user did not cancel the warning; false
    /// leaves the model unchanged.
    /// </summary>
    public bool Save()
    {
        if (IsUpdating)
        {
            return false;
        }

        if (!DoValidateInput())
        {
            MessageHelper.MissingInput();
            return false;
        }

        // Null leaves ExecuteServices as entered; Default aborts the save; True or False
        // overwrites ExecuteServices with that choice before it is stored.
        var shouldContinue = MessageHelper.WarnIfCustomerDatabaseAndExecuteServices(SqlServer, ExecuteServices);
        if (shouldContinue != null)
        {
            if (shouldContinue == DefaultBoolean.Default)
            {
                return false;
            }
            else
            {
                ExecuteServices = shouldContinue == DefaultBoolean.True;
            }
        }

        DoSaveIntoModel();
        // ServicePath may have changed, so the flags and state are read again for the new folder.
        DoRefreshServiceState();
        return true;
    }

    /// <summary>
    /// The password is not checked, so an empty password passes validation.
    /// </summary>
    private bool DoValidateInput()
    {
        if (string.IsNullOrWhiteSpace(ServiceName)) { return false; }
        if (string.IsNullOrWhiteSpace(WebServiceUrl)) { return false; }
        if (string.IsNullOrWhiteSpace(ServicePath)) { return false; }
        if (string.IsNullOrWhiteSpace(SqlServer)) { return false; }
        if (string.IsNullOrWhiteSpace(SqlDatabase)) { return false; }
        if (string.IsNullOrWhiteSpace(SqlUsername)) { return false; }
        return true;
    }

    private void DoSearchServicePath()
    {
        var fbd = new System.Windows.Forms.FolderBrowserDialog();
        if (!string.IsNullOrWhiteSpace(ServicePath))
        {
            fbd.SelectedPath = ServicePath;
        }
        fbd.ShowNewFolderButton = true;
        fbd.Description = LocalizedStrings.AdditionalServiceViewModel_DoSearchServicePath_Bitte_wählen_Sie_das_Verzeichnis_aus__in_das_der_Dienst_eingerichtet_werden_soll_;
        var result = fbd.ShowDialog();
        if (result == System.Windows.Forms.DialogResult.OK)
        {
            var directoryName = fbd.SelectedPath;
            // A folder with any file or subfolder triggers a question: null keeps the old path,
            // false takes the folder as it is, true creates and takes a subfolder.
            if (Directory.EnumerateFileSystemEntries(directoryName).Any())
            {
                var createDir = MessageHelper.AskIfAEmptyDirectoryShouldBeCreated();
                if (createDir is null)
                {
                    return;
                }
                else if (createDir.Value)
                {
                    // e.g. ServiceName "Lager 2" gives "bradefen Web-Service Lager 2".
                    directoryName = Path.Combine(directoryName, $"bradefen Web-Service {ServiceName}");
                    Directory.CreateDirectory(directoryName);
                }
            }
            // Reached only after OK; every other result of the folder dialog leaves ServicePath
            // unchanged.
            ServicePath = directoryName;
        }
    }

    /// <summary>
    /// Checks in order: folder, then dll, then Windows service. A missing folder or dll means not
    /// installed with both flags false; a dll whose service status cannot be read means copied but
    /// not registered; otherwise both flags are true and the state is active or inactive.
    /// </summary>
    internal void DoRefreshServiceState()
    {
        // All outputs are cleared first, so an early return never leaves values from the previous
        // folder.
        IsServiceCopyed = false;
        IsServiceRegistered = false;
        ServiceVersion = string.Empty;
        ServiceState = string.Empty;

        if (!Directory.Exists(ServicePath))
        {
            ServiceState = "Nicht installiert";
            return;
        }

        if (File.Exists(GetWindowsServiceFileNameWithPath()))
        {
            // The version comes from the dll's assembly metadata; UpdateServiceAsync compares it
            // with the helper's version to decide whether to copy the files again.
            ServiceVersion = AssemblyName.GetAssemblyName(GetWindowsServiceFileNameWithPath()).Version.ToString();
            IsServiceCopyed = true;
        }
        else
        {
            ServiceState = "Nicht installiert";
            return;
        }

        var isServiceRunning = CheckIfServiceIsRegisteredAndRunning();
        if (isServiceRunning is null)
        {
            ServiceState = "Dienst nicht registriert";
            return;
        }
        else if (isServiceRunning.Value)
        {
            ServiceState = "Dienst aktiv";
        }
        else
        {
            ServiceState = "Dienst inaktiv";
        }
        IsServiceRegistered = true;
    }

    /// <summary>
    /// Returns null when reading the status throws, as it does when no service of that name exists;
    /// throwException makes the helper rethrow instead of showing a message.
    /// </summary>
    private bool? CheckIfServiceIsRegisteredAndRunning()
    {
        try
        {
            return WebServiceHelper.IsWebServiceRunning(GetServiceName(), true);
        }
        catch
        {
            return null;
        }
    }

    private string GetWindowsServiceFileNameWithPath()
    {
        // Points at the dll, not at the exe that RegisterService registers; only this file's
        // presence marks the service as copied.
        var pathWoExe = Path.Combine(ServicePath!, "Bradefen.Host.WindowsService.dll");
        return pathWoExe;
    }

    private string GetServiceName()
    {
        // Spaces are removed, e.g. "Lager 2" gives "ZenvirixSubWebServiceLager2". Names that
        // differ only in spaces map to the same Windows service.
        return $"ZenvirixSubWebService{ServiceName!.Replace(" ", "")}";
    }

    /// <summary>
    /// Preconditions: ServicePath and ServiceName are set and the state was refreshed, since
    /// IsServiceRegistered and ServiceVersion decide which steps run.
    /// </summary>
    internal async Task UpdateServiceAsync()
    {
        if (IsUpdating)
        {
            return;
        }

        // Kept so a failure restores the state text shown before the update.
        var oldState = ServiceState;
        IsUpdating = true;

        try
        {
            //service ausschalten
            ServiceState = "Wird aktualisiert...";
            // StopWebServiceAsync is called with silentException true, so a failing stop does not
            // abort the update.
            if (IsServiceRegistered)
            {
                await WebServiceHelper.StopWebServiceAsync(GetServiceName(), true);
            }

            if (!Directory.Exists(ServicePath))
            {
                Directory.CreateDirectory(ServicePath!);
            }

            // A version differing from the helper's wipes the folder, including any earlier
            // WebServiceConfig.xml and nlog.config, and copies all files again; an equal version
            // keeps the files in place.
            if (ServiceVersion != WebServiceHelper.GetWebServiceVersion())
            {
                CleanupServiceDirectory();
                await CopyRootFilesIntoServiceDirectoryAsync();
            }

            if (!IsServiceRegistered)
            {
                // Runs after the copy so the registered exe exists; an already registered service
                // keeps its registration.
                RegisterService();
            }

            //damit auch der neue Dienst in die logs schreiben kann
            UpdateNLogConfig();

            //service konfigurieren
            await CreateWebServiceConfigAsync();

            //service einschalten
            await WebServiceHelper.StartWebServiceAsync(GetServiceName(), true);

            //state neu updaten, weil die Datien nun vorhanden sind
            DoRefreshServiceState();
        }
        catch (Exception e)
        {
            // Steps already completed are not undone, so the service may stay stopped; only the
            // state text is reset.
            MessageHelper.ErrorOnUpdatingAdditionalService(ServiceName!, e.Message);
            ServiceState = oldState;
        }
        finally
        {
            IsUpdating = false;
        }
    }

    /// <summary>
    /// Deletes every file and, recursively, every subfolder, but keeps ServicePath itself.
    /// </summary>
    private void CleanupServiceDirectory()
    {
        DirectoryInfo targetDir = new DirectoryInfo(ServicePath!);
        foreach (var file in targetDir.EnumerateFiles())
        {
            file.Delete();
        }
        foreach (var dir in targetDir.EnumerateDirectories())
        {
            dir.Delete(true);
        }
    }

    /// <summary>
    /// Copies from this application's own folder: the top-level files except those on the skip
    /// list, and the files of each direct subfolder.
    /// </summary>
    private async Task CopyRootFilesIntoServiceDirectoryAsync()
    {
        string currentDirectory = Path.GetDirectoryName(GetType().Assembly.Location);

        //copy root files
        await CopyAllFilesFromDirectoryTooTargetDirectoryAsync(currentDirectory, ServicePath!, true);

        DirectoryInfo sourceDir = new(currentDirectory);
        // Only one level of subfolders is copied; files in deeper folders are not.
        foreach (var dir in sourceDir.EnumerateDirectories())
        {
            Directory.CreateDirectory(Path.Combine(ServicePath!, dir.Name));
            await CopyAllFilesFromDirectoryTooTargetDirectoryAsync(dir.FullName, Path.Combine(ServicePath!, dir.Name));
        }
    }

    /// <summary>
    /// The skip list applies only when useFileBlacklist is true, which only the top-level call
    /// passes; names are compared case-insensitively.
    /// </summary>
    private async Task CopyAllFilesFromDirectoryTooTargetDirectoryAsync(string rootDirectory, string targetDirectory, bool useFileBlacklist = false)
    {
        DirectoryInfo sourceDir = new(rootDirectory);
        foreach (var sourceFile in sourceDir.EnumerateFiles())
        {
            if (useFileBlacklist)
            {
                if (string.Equals(sourceFile.Name, "bradefen Connection Manager.exe", StringComparison.InvariantCultureIgnoreCase)
                    || string.Equals(sourceFile.Name, "bradefen Connection Manager.exe.config", StringComparison.InvariantCultureIgnoreCase)
                    || string.Equals(sourceFile.Name, "bradefen Connection Manager.pdb", StringComparison.InvariantCultureIgnoreCase)
                    || string.Equals(sourceFile.Name, "WebServiceConfig.xml", StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;//skip it
                }
            }
            await sourceFile.CopyToAsync(Path.Combine(targetDirectory, sourceFile.Name));
        }
    }

    /// <summary>
    /// Registers the exe under the name from GetServiceName, with delayed automatic start.
    /// </summary>
    private void RegisterService()
    {
        var serverFile = Path.Combine(ServicePath!, "Bradefen.Host.WindowsService.exe");
        var displayName = $"bradefen Web-Service {ServiceName!}";
        WebServiceHelper.RegisterService(GetServiceName(), serverFile, displayName);
    }

    private void UpdateNLogConfig()
    {
        var filePath = Path.Combine(ServicePath!, "nlog.config");
        // Loading throws if the copied files contain no nlog.config, which aborts the update
        // through the catch in UpdateServiceAsync.
        var jmDoc = System.Xml.Linq.XDocument.Load(filePath);
        // Looks for the variable named logDirectory in the NLog schema namespace; elements outside
        // that namespace are not matched.
        var logDir = jmDoc.Root.Elements("{http://www.nlog-project.org/schemas/NLog.xsd}variable").FirstOrDefault(f => f.Attribute("name").Value == "logDirectory");
        if (logDir == null)
        {
            //Settings existieren nicht mehr
            return;
        }
        var curVal = logDir.Attribute("value").Value;
        // e.g. "C:\Logs\Zenvirix Web-Service" becomes "C:\Logs\Lager2". If the name was already
        // replaced, Replace finds nothing and the value stays.
        var newVal = curVal.Replace(GetDefaultLogDirectoryName(), ServiceName!.Replace(" ", ""));
        logDir.SetAttributeValue("value", newVal);

        jmDoc.Save(filePath);
    }

    private string GetDefaultLogDirectoryName()
    {
        return "Zenvirix Web-Service";
    }

    /// <summary>
    /// Writes WebServiceConfig.xml into ServicePath; this file is skipped when copying, so it is
    /// rebuilt here on every update.
    /// </summary>
    private async Task CreateWebServiceConfigAsync()
    {
        var serializer = new WebServiceConfigSerializer();
        serializer.SeparateConfigFilePath = Path.Combine(ServicePath!, "WebServiceConfig.xml");

        // Build datbase connection from parameters
        var databaseConnectionString = SqlHelper.GetConnectionString(SqlServer!, SqlDatabase!, SqlUsername!, SqlPassword!);

        var config = new WebServiceConfig
        {
            WebServiceAddress = this.WebServiceUrl,
            PublicWebServiceAddress = this.PublicWebServiceUrl,
            DatabaseConnectionString = databaseConnectionString,
            ExecuteServices = ExecuteServices
        };

        // Proxy settings are always taken from the main configuration, auth settings only when
        // TakeAuthFromMainWebService is set.
        config.CopyProxySettingsForm(ConfigHelper.Config);
        if (TakeAuthFromMainWebService)
        {
            config.CopyAuthSettingsFrom(ConfigHelper.Config);
        }

        await serializer.SaveToFileAsync(config);
    }

    private async Task DoDeleteServiceAsync()
    {
        // The bool result is not used; errors are already shown by DeleteServiceInternalAsync.
        await DeleteServiceInternalAsync();
    }

    /// <summary>
    /// Returns false when an update or delete is already running or when a step throws, true
    /// otherwise; the service is stopped before its registration and files are removed.
    /// </summary>
    internal async Task<bool> DeleteServiceInternalAsync()
    {
        if (IsUpdating)
        {
            return false;
        }

        IsUpdating = true;

        var oldState = ServiceState;
        try
        {
            //service ausschalten
            ServiceState = "Wird gelöscht...";
            if (IsServiceRegistered)
            {
                await WebServiceHelper.StopWebServiceAsync(GetServiceName(), true);
                WebServiceHelper.DeleteService(GetServiceName());
            }

            if (IsServiceCopyed)
            {
                // Skipped when no dll was found, so a folder without the dll is left untouched.
                CleanupServiceDirectory();
            }

            // After cleanup the dll is gone, so the refresh reports the not-installed state with
            // both flags false.
            DoRefreshServiceState();

            return true;
        }
        catch (Exception e)
        {
            MessageHelper.ErrorOnDeletingAdditionalService(ServiceName!, e.Message);
            ServiceState = oldState;
            return false;
        }
        finally
        {
            IsUpdating = false;
        }
    }

    /// <summary>
    /// All four values must be non-blank before the test can run.
    /// </summary>
    private bool CanCheckSqlConnection()
    {
        return !string.IsNullOrWhiteSpace(SqlServer)
            && !string.IsNullOrWhiteSpace(SqlDatabase)
            && !string.IsNullOrWhiteSpace(SqlUsername)
            && !string.IsNullOrWhiteSpace(SqlPassword);
    }

    /// <summary>
    /// Never throws: the outcome is reported only through SqlConnectionStatus and
    /// SqlConnectionMessage, which adds the exception text on a second line.
    /// </summary>
    private async Task DoCheckSqlConnectionAsync()
    {
        try
        {
            await SqlHelper.TestConnection(SqlServer, SqlDatabase, SqlUsername, SqlPassword);
            SqlConnectionStatus = true;
            SqlConnectionMessage = "Erfolgreich zur Datenbank verbunden!";
        }
        catch (Exception ex)
        {
            SqlConnectionStatus = false;
            SqlConnectionMessage = "Beim Verbinden zur Datenbank ist ein Fehler aufgetreten." + System.Environment.NewLine + ex.Message;
        }
    }
}
