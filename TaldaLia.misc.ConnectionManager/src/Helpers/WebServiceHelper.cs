/*
 * Controls Windows services: status queries, start and stop go through ServiceController, while
 * create, delete and the plain stop run sc.exe. Methods with an optional service name fall back to
 * GetDefaultServiceName. The async start and stop send the command, then poll until the service
 * leaves the pending state or about 30 seconds pass, and return without a guaranteed final status.
 * Errors are shown through MessageHelper unless the silentException or throwException flags
 * suppress or rethrow them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.Core.Utils;
using TaldaLia.misc.ConnectionManager.Resources;

// ReSharper disable once CheckNamespace
namespace TaldaLia.misc.ConnectionManager.Helpers;

public static class WebServiceHelper
{
    public static string GetPathToWebServiceApplication()
    {
        return Path.Combine(AppContext.BaseDirectory, "Bradefen.Host.WindowsService.dll");
    }

    public static string GetWebServiceVersion()
    {
        var pathToWebServiceDll = GetPathToWebServiceApplication();
        if (!File.Exists(pathToWebServiceDll))
        {
            // When the dll is missing, a message text is returned in place of a version, so a
            // version comparison against it finds a mismatch.
            return LocalizedStrings.WebServiceHelper_GetWebServiceVersion_Der_Web_Service_wurde_nicht_gefunden_;
        }

        return AssemblyName.GetAssemblyName(pathToWebServiceDll).Version.ToString();
    }

    /// <summary>
    /// Acts on the default service only; after a start attempt it reads the status again and offers
    /// the event viewer when the service is not running.
    /// </summary>
    public static async Task EnsureWindowsServiceIsRunning()
    {
        try
        {
            if (await StartWebServiceAsync(silentException: false))
            {
                var serviceName = GetDefaultServiceName();
                using (var webservice = ServiceController.GetServices().FirstOrDefault(filter => filter.ServiceName == serviceName))
                {
                    if (webservice is not null)
                    {
                        webservice.Refresh();
                        if (webservice.Status != ServiceControllerStatus.Running)
                        {
                            if (MessageHelper.DidntStartServiceAskToShowEventViewer())
                            {
                                ProcessHelper.Start("eventvwr.exe");
                            }
                        }
                        else
                        {
                            MessageHelper.ServiceStartedSuccessfully(webservice.DisplayName);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            MessageHelper.ErrorWhenStartingService(ex);
        }
    }

    public static async Task<bool> StartWebServiceAsync(string? serviceName = null, bool silentException = false)
    {
        try
        {
            if (serviceName is null)
            {
                serviceName = GetDefaultServiceName();
            }
            using (var controller = new ServiceController(serviceName))
            {
                // An already running service is left alone and counts as success.
                if (controller.Status != ServiceControllerStatus.Running)
                {
                    controller.Start();
                    // On timeout the cancellation is swallowed, so true is returned even if the
                    // service is still starting.
                    var cts = new CancellationTokenSource();
                    cts.CancelAfter(TimeSpan.FromSeconds(30));
                    try
                    {
                        await controller.WaitForStatusChangeAsync(ServiceControllerStatus.StartPending, cts.Token);
                    }
                    catch (OperationCanceledException) { }
                }
            }

            return true;
        }
        catch (Exception ex)
        {
            if (!silentException)
            {
                MessageHelper.ErrorWhenStartingService(ex);
            }

            return false;
        }
    }

    /// <summary>
    /// True only for Running; every other status gives false. With throwException the exception
    /// reaches the caller and no message is shown.
    /// </summary>
    public static bool IsWebServiceRunning(string? serviceName = null, bool throwException = false)
    {
        try
        {
            if (serviceName is null)
            {
                serviceName = GetDefaultServiceName();
            }
            using (var controller = new ServiceController(serviceName))
            {
                return controller.Status == ServiceControllerStatus.Running;
            }
        }
        catch (Exception ex)
        {
            if (throwException)
            {
                throw;
            }
            MessageHelper.ErrorWhenCheckingForServiceState(ex);
            return false;
        }
    }

    public static async Task StopWebServiceAsync(string? serviceName = null, bool silentException = false)
    {
        try
        {
            if (serviceName is null)
            {
                serviceName = GetDefaultServiceName();
            }
            using (var controller = new ServiceController(serviceName))
            {
                // Stop is called without checking the status; if it throws, the exception is shown
                // unless silentException is set.
                controller.Stop();
                var cts = new CancellationTokenSource();
                cts.CancelAfter(TimeSpan.FromSeconds(30));
                try
                {
                    await controller.WaitForStatusChangeAsync(ServiceControllerStatus.StopPending, cts.Token);
                }
                catch (OperationCanceledException) { }
            }
        }
        catch (Exception ex)
        {
            if (!silentException)
            {
                MessageHelper.ErrorWhenStopingTheService(ex);
            }
        }
    }

    public static void StopService(string serviceName)
    {
        string arguments = $"stop {QuoteArgument(serviceName)}";
        ExecuteServiceCommands(arguments);
    }

    public static void RegisterService(string serviceName, string servicePath, string displayName)
    {
        // sc.exe expects a space after each "option=", as in "binPath= ".
        string arguments = $"create {QuoteArgument(serviceName)} binPath= {QuoteArgument(servicePath)} DisplayName= {QuoteArgument(displayName)} start= delayed-auto";
        ExecuteServiceCommands(arguments);
    }

    public static void DeleteService(string serviceName)
    {
        string arguments = $"delete {QuoteArgument(serviceName)}";
        ExecuteServiceCommands(arguments);
    }

    /// <summary>
    /// Blocks until sc.exe exits; the exit code is not read, so a failed command raises no
    /// exception here.
    /// </summary>
    public static void ExecuteServiceCommands(string arguments)
    {
        var processStartInfo = new ProcessStartInfo
        {
            FileName = "sc.exe",
            Arguments = arguments,
            CreateNoWindow = true,
            UseShellExecute = false
        };

        var process = Process.Start(processStartInfo);
        process.WaitForExit();
    }

    private static string QuoteArgument(string? value)
    {
        // Removes embedded quotes and wraps the value, e.g. Lager 2 becomes "Lager 2"; null
        // becomes an empty quoted pair.
        return $"\"{value?.Replace("\"", string.Empty)}\"";
    }

    /// <summary>
    /// Waits five seconds, then returns if the status already differs from currentStatus; otherwise
    /// it polls once a second until it differs. The token is checked on each poll and also cancels
    /// the delay, so a 30-second token ends the wait after about 30 seconds.
    /// </summary>
    public static async Task WaitForStatusChangeAsync(this ServiceController controller, ServiceControllerStatus currentStatus, CancellationToken token)
    {
        await Task.Delay(TimeSpan.FromSeconds(5));
        controller.Refresh();
        if (controller.Status != currentStatus)
        {
            return;
        }

        do
        {
            token.ThrowIfCancellationRequested();
            await Task.Delay(TimeSpan.FromSeconds(1), token);
            controller.Refresh();
        } while (controller.Status == currentStatus);
    }

    private static string GetDefaultServiceName() => "ZenvirixWebService";
}
