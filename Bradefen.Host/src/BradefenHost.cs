/*
 * Runs the web service as one process-wide host. The private constructor runs once, through
 * Instance, and prepares the thread pool, the object mapper, client IP lookup and licensing. Start
 * then sets culture, database, configuration and license before it builds and starts an ASP.NET
 * Core web host. The database is checked and its scripts run before any server is built, so a
 * failed check ends Start with an exception. The server is HTTP.sys on Windows unless Kestrel is
 * configured, and Kestrel elsewhere. Start and Stop share _host, and IsStarted is true only while
 * _host is set.
 */
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Environments;
using Bradefen.BusinessLogic.Administration.Licensing;
using Bradefen.BusinessLogic.Administration.Scripts;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.BusinessLogic.RMMMonitoring.ErrorHandling;
using Bradefen.BusinessLogic.Services;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.Common.Debugging;
using Bradefen.Common.Network;
using Bradefen.Common.UtilClasses;
using Bradefen.DAO;
using Bradefen.DAO.DAOConnections;
using Bradefen.Data.Entities.Administration;
using Bradefen.Host.AspNetCore;
using Bradefen.Host.AspNetCore.HostedServices;
using Bradefen.Host.AspNetCore.Logging;
using Bradefen.Host.AspNetCore.Zenvirix;
using Bradefen.Host.AspNetCore.SignalR;
using Bradefen.Host.AspNetCore.WcfBridge;
using Bradefen.Host.HelpPage;
using Bradefen.Host.HelpPage.Metadata;
using Bradefen.Host.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using NLog;
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Bradefen.Host;

public class BradefenHost
{
    /// <summary>
    /// Static, but assigned in the instance constructor, so it is set as soon as Instance is first
    /// touched.
    /// </summary>
    private static NLog.ILogger Logger;

    public static BradefenHost Instance { get; } = new BradefenHost();

    /// <summary>
    /// Set only after StartAsync succeeds and cleared by Stop, so it shows whether a running host
    /// exists.
    /// </summary>
    private IWebHost _host;

    public IServiceProvider Services
    {
        get { return _host.Services; }
    }

    public bool IsStarted
    {
        get { return _host != null; }
    }

    public Uri Url { get; private set; }

    private BradefenHost()
    {
        Logger = LogManager.GetCurrentClassLogger();

        ThreadPoolHelper.IncreaseThreadPool();

        ObjectMapper.InitializeAsync();

        // The previous delegate is kept as the fallback for calls made outside an HTTP request.
        Func<string> oldGetIpAddress = IpAddressHelper.GetIpAddress;

        IpAddressHelper.GetIpAddress = () =>
        {
            var context = Services.GetService<Microsoft.AspNetCore.Http.IHttpContextAccessor>().HttpContext;
            if (context == null)
            {
                return oldGetIpAddress();
            }

            // X-Forwarded-For is honoured only when the direct peer is loopback, which is the case
            // when a local proxy forwards the request.
            if (context.Connection.RemoteIpAddress is { } remoteIp && System.Net.IPAddress.IsLoopback(remoteIp)
                && context.Request.Headers.TryGetValue("X-Forwarded-For", out var forwardedForValue))
            {
                return forwardedForValue.ToString().Split(',')[^1].Trim();
            }

            return context.Connection.RemoteIpAddress.ToString();
        };

        LicenseManager.Initialize(LicenseManager.SettingsForWebService());
    }

    public async Task Start()
    {
        // Any running host is stopped first, so calling Start again restarts the service instead
        // of binding a second server.
        await Stop();

        Logger.Info("Starting BradefenHost.");

        SetDefaultCulture();

        CreateWebServiceMetadata();

        // This must finish before the server is built: version and script failures throw here, and
        // nothing is listening yet.
        await SetupDatabaseConnection();

        await WebServiceConfigHelper.ApplyConfigOverwrites();

        TryLoadLicense();

        RegisterAdditionalCodePages();

        Url = new Uri(WebServiceConfigHelper.Current?.WebServiceAddress.TrimEnd('/'));

        var webHostBuilder = new WebHostBuilder();

        if (OperatingSystem.IsWindows() && !(WebServiceConfigHelper.Current?.UseKestrel ?? false))
        {
            webHostBuilder.UseHttpSys(options =>
            {
                // Null removes the request body size limit, so large uploads are not rejected by
                // the server.
                options.MaxRequestBodySize = null;
                options.UrlPrefixes.Add(Regex.Replace(Url.ToString(), @"((\blocalhost\b|\b127.0.0.1\b)){1}", "*", RegexOptions.IgnoreCase));
                // Permits synchronous reads and writes on request and response streams, which
                // ASP.NET Core otherwise rejects.
                options.AllowSynchronousIO = true;
            });
        }
        else
        {
            webHostBuilder.UseKestrel(options =>
            {
                options.Limits.MaxRequestBodySize = null;
                // Binds the configured port on all interfaces and ignores the host part of Url.
                options.ListenAnyIP(Url.Port, o =>
                {
                    if (Url.Scheme == Uri.UriSchemeHttps)
                    {
                        // HTTPS on Kestrel needs a PKCS#12 certificate file and its password from
                        // the web service configuration.
                        o.UseHttps(System.Security.Cryptography.X509Certificates.X509CertificateLoader.LoadPkcs12FromFile(WebServiceConfigHelper.Current?.WebServiceCertificateFilePath, WebServiceConfigHelper.Current?.WebServiceCertificatePassword));
                    }
                });
                options.AllowSynchronousIO = true;
            });
        }

        // Clearing the server URLs setting leaves the listen addresses set above as the only ones
        // the server uses.
        var host = webHostBuilder.SuppressStatusMessages(true)
        .UseEnvironment(DebugHelper.IsDebugBuild() ? Microsoft.Extensions.Hosting.Environments.Development : Microsoft.Extensions.Hosting.Environments.Production)
        .UseSetting(WebHostDefaults.ServerUrlsKey, null)
        .ConfigureLogging(f =>
        {
            f.AddProvider(new AspNetCoreLoggingProvider());
        })
        .ConfigureServices(f =>
        {
            f.AddCors();
            f.AddSignalR();
            f.AddControllers();
            f.AddBradefenTicketAuthentication();
            f.AddBradefenAnalytics();
            f.AddSingleton<Microsoft.AspNetCore.Http.IHttpContextAccessor, Microsoft.AspNetCore.Http.HttpContextAccessor>();
            f.AddSingleton<IMonCheckErrorHandlingService, MonCheckErrorHandlingService>();
            f.AddHostedService<ForceGarbageCollectService>();
            f.AddHostedService<ConnectionTicketService>();
            f.AddHostedService<MasterKeyConversionService>();
            // Not in the build yet (its business logic is missing): f.AddHostedService<ZenvirixUserStatisticsService>();
            f.AddHostedService<ZenvirixRmmBackupStatisticService>();
            f.AddHostedService<ZenvirixMonCustomerStatisticService>();
            f.AddHostedService<ZenvirixMonitoringLastContactCheck>();
            f.AddHostedService<ZenvirixMonDeviceCheckResultsClear>();
            f.AddHostedService<ZenvirixInstallationTokenClearService>();
            f.AddHostedService<CleanObsoleteMaintenanceModesTask>();
            f.AddHostedService<CleanOldPatchInstallationHistoryService>();
            f.AddHostedService<ZenvirixSupremoTimeLineData>();
            f.AddHostedService<MonCheckErrorHandlingBackgroundService>();
            f.AddHostedService<Activate2FaForCometUserAccounts>();
            f.AddHostedService<ZenvirixSyncBradefenCustomers>();
            f.AddHostedService<SyncRiverSuiteDevicesToBradefenService>();
            f.AddHostedService<ZenvirixWinGetPackageSync>();
            f.AddHostedService<ZenvirixConditionalAssignmentCacheWarmer>();
            f.AddHostedService<ZenvirixGDataStatisticsService>();
            f.AddHostedService<ZenvirixTwinverifyStatisticsService>();
            f.AddHostedService<ZenvirixDeployablePackageSync>();
            f.AddHostedService<ZenvirixSoftwareSync>();
            f.AddHostedService<ZenvirixFalconCustomerSync>();
            f.AddHostedService<AutoMapperMissingMappingsService>();
            f.AddHostedService<FlushAnalyticEventsService>();
            f.AddHostedService<RecurringScriptService>();
            f.AddHostedService<SendEmailForUnreadMessagesService>();
            f.AddHostedService<TaskManagmentService>();
        })
        .Configure(f =>
        {
            // The order is fixed by endpoint routing: UseRouting must come before authentication
            // and authorization, and these before UseEndpoints, or endpoints run without the user
            // being resolved.
            void UseWebServiceConfig(Microsoft.AspNetCore.Builder.IApplicationBuilder b)
            {
                // CORS is open to any origin, header and method.
                b.UseCors(d => d.AllowAnyOrigin().AllowAnyHeader().AllowAnyMethod());
                b.UseLocalization();
                b.UseRouting();
                b.UseAuthentication();
                b.UseAuthorization();
                b.UseEndpoints(routes =>
                {
                    routes.MapBradefenWelcomePage();
                    routes.MapBradefenHelpPage();
                    routes.MapBradefenSignalR();
                    routes.MapBradefenRestService();
                    routes.MapControllers();
                });
                // Runs after UseEndpoints and so receives the requests that no mapped endpoint
                // handled.
                b.UseMissingEndpointMiddleware();
            }

            // With a non-root path off Windows, Map mounts the whole pipeline under that path,
            // e.g. "/api", and moves it into PathBase; on Windows the path is already part of the
            // HTTP.sys URL prefix.
            if (OperatingSystem.IsWindows() || Url.AbsolutePath == "/")
            {
                UseWebServiceConfig(f);
            }
            else
            {
                f.Map(Url.AbsolutePath, (d) => UseWebServiceConfig(d));
            }
        }).Build();

        await host.StartAsync();

        Logger.Info($"Started BradefenHost at: {Url}");

        _host = host;

        // Add services after server is started (this is due to some dependency injection issue)
        IMonCheckErrorHandlingService errorHandlingService = host.Services.GetService<IMonCheckErrorHandlingService>();
        // Registers the container's singleton with SharedServicesHelper.
        SharedServicesHelper.AddSharedService(errorHandlingService);
    }

    private void RegisterAdditionalCodePages()
    {
        // Makes legacy code pages such as Windows-1252 available to Encoding.GetEncoding, which
        // .NET does not provide by default.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
    }

    public async Task Stop()
    {
        if (_host != null)
        {
            Logger.Info("Stopping BradefenHost.");

            await _host.StopAsync();
            _host = null;

            Logger.Info("Stopped BradefenHost.");
        }
    }

    private void SetDefaultCulture()
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureUtils.GetCultureInfoForThisMachine();
        // Setting both defaults makes new threads, thread pool threads included, format and look
        // up resources with the machine culture.
        CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.DefaultThreadCurrentCulture;
    }

    private void CreateWebServiceMetadata()
    {
        // The metadata is built on a thread pool task that is not awaited, so startup carries on
        // meanwhile.
        Task.Run(() => WebServiceMetadataFactory.Get<IBradefenRestService>());
    }

    private void TryLoadLicense()
    {
        // Blocks until the licenses are loaded; a failure surfaces as an AggregateException thrown
        // out of Start.
        LicenseManager.Instance.LoadLicenses().Wait();
    }

    private async Task SetupDatabaseConnection()
    {
        IDAOConnection dbConnection;
        try
        {
            // Linux reads the connection from environment variables and other systems from app
            // settings; if creating either one throws, the web service configuration file is used
            // instead.
            if (OperatingSystem.IsLinux())
            {
                dbConnection = new EnvironmentDAOConnection();
            }
            else
            {
                dbConnection = new AppSettingsDAOConnection();
            }
        }
        catch
        {
            dbConnection = new WebServiceConfigDAOConnection();
        }
        
        const string appName = "Zenvirix Web-Service";

        Logger.Info("Connecting to database " + dbConnection.GetConnectionInfo() + ".");
        await DAOFactory.Instance.SetConnectionAsync(dbConnection, appName);
        // Parsing the connection string lets the log show only the database name and the server.
        var builder = new System.Data.SqlClient.SqlConnectionStringBuilder(DAOFactory.Instance.UsedConnectionString);
        Logger.Info($"Connected to database {builder.InitialCatalog} on {builder.DataSource}.");

        Logger.Info("Executing database scripts.");

        using (var session = new BLSession())
        {
            var sqlServerBL = session.GetBL<SqlServerBL>();
            var result = await sqlServerBL.CheckDatabaseVersion();
            // The version and match checks abort only on Error, while the script run below aborts
            // on any status other than Success.
            if (result.Status == Bradefen.Interfaces.BL.ResultStatus.Error)
            {
                throw new Exception(result.Message);
            }

            var matchResult = await sqlServerBL.CheckDatabaseMatchesWebService();
            if (matchResult.Status == Bradefen.Interfaces.BL.ResultStatus.Error)
            {
                throw new Exception(matchResult.Message);
            }

            var scriptEngineBL = session.GetBL<ScriptEngineBL>();
            var res = await scriptEngineBL.ExecuteScripts(null);
            if (res.Status != Bradefen.Interfaces.BL.ResultStatus.Success)
            {
                throw new Exception(res.Message);
            }

            await ActiveDirectoryAuthEnabledSetting(session);
        }

        Logger.Info("Executed database scripts.");
    }

    private async Task ActiveDirectoryAuthEnabledSetting(BLSession session)
    {
        // When the configuration file has no value, the database setting is copied into the file
        // and saved; when it has one, the file's value overwrites the database setting, so the
        // file wins once set.
        if (!WebServiceConfigHelper.Current.ActiveDirectoryAuthEnabled.HasValue)
        {
            SettingsCollection settingsCollection = await session.GetBL<AppSettingsBL>().GetSettings(AppSettingsConst.EnableActiveDirectoryIntegration);
            WebServiceConfigHelper.Current.ActiveDirectoryAuthEnabled = settingsCollection.GetBool(AppSettingsConst.EnableActiveDirectoryIntegration);
            await WebServiceConfigHelper.SaveToFileAsync();
        }
        else
        {
            UpdateSettingsCollection updateSettingsCollection = await session.GetBL<AppSettingsBL>().GetSettingsForUpdate(AppSettingsConst.EnableActiveDirectoryIntegration);
            updateSettingsCollection.UpdateBool(AppSettingsConst.EnableActiveDirectoryIntegration, WebServiceConfigHelper.Current.ActiveDirectoryAuthEnabled.Value);
            await updateSettingsCollection.SaveSettings();
        }
    }
}
