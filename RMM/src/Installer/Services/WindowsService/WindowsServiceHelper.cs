using NLog;
using RMM.Installer.Common;
using RMM.Installer.Services.Checks;
using RMM.Installer.Services.Config;
using RMM.Installer.Services.Installation;
using RMM.Shared;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Environment = System.Environment;

namespace RMM.Installer.Services.WindowsService
{
  public class WindowsServiceHelper : IWindowsServiceHelper
  {
    private readonly IInstallerConfigService _installerConfigService;
    private readonly ICheckService _checkService;
    private readonly IInstallationService _installationService;
    private readonly ILogger _logger;

    public WindowsServiceHelper(
      IInstallerConfigService installerConfigService,
      ICheckService checkService,
      IInstallationService installationService,
      ILogger logger)
    {
      Guard.NotNull(installerConfigService, nameof(installerConfigService));
      Guard.NotNull(checkService, nameof(checkService));
      Guard.NotNull(installationService, nameof(installationService));

      _installerConfigService = installerConfigService;
      _checkService = checkService;
      _installationService = installationService;
      _logger = logger;
    }

    /// <summary>
    /// With debug set, the service waits for a debugger and the caller keeps polling past the
    /// 30-second timeout.
    /// </summary>
    public async Task<CheckResult> RunChecks(ProxyConfig config, bool debug)
    {
      var input = new WindowsServiceInput
      {
        Action = WindowsServiceAction.Check,
        Proxy = config,
        Debug = debug
      };
      var output = await CreateServiceAndRun(input);
      return output.CheckResult;
    }

    public async Task<InstallationResult> Install(int customerNumber, ProxyConfig config, string customInstallationDirectory, bool debug)
    {
      var input = new WindowsServiceInput
      {
        Action = WindowsServiceAction.Install,
        Proxy = config,
        Debug = debug,
        CustomerNumber = customerNumber,
        CustomInstallationDirectory = customInstallationDirectory
      };
      var output = await CreateServiceAndRun(input);
      return output.InstallationResult;
    }

    /// <summary>
    /// This is the entry point in the service process. The using block makes sure the service is
    /// stopped only after the output file has been written.
    /// </summary>
    public async Task Handle(string inputFilePath)
    {
      using (await ServiceBaseHelper.RunAsService())
      {
        var input = await ReadInputFile(inputFilePath);

        // Waits in 200 ms steps until a debugger attaches; with no debugger, this never ends.
        if (input.Debug)
          while (!System.Diagnostics.Debugger.IsAttached)
            await Task.Delay(TimeSpan.FromMilliseconds(200));

        WindowsServiceOutput output;

        switch (input.Action)
        {
          case WindowsServiceAction.Check:
            output = await HandleCheck(input);
            break;
          case WindowsServiceAction.Install:
            output = await HandleInstall(input);
            break;
          // An unknown action throws before any output file is written, so the caller ends only
          // through its timeout.
          default:
            throw new ArgumentOutOfRangeException();
        }

        await CreateOutputFile(inputFilePath, output);
      }
    }

    private async Task<WindowsServiceOutput> HandleCheck(WindowsServiceInput input)
    {
      Guard.NotNull(input, nameof(input));
      var checkResult = await _checkService.RunChecks(input.Proxy);
      return new WindowsServiceOutput
      {
        Action = WindowsServiceAction.Check,
        CheckResult = checkResult
      };
    }

    private async Task<WindowsServiceOutput> HandleInstall(WindowsServiceInput input)
    {
      Guard.NotNull(input, nameof(input));
      var installationResult = await _installationService.Install(input.CustomerNumber, input.Proxy, input.CustomInstallationDirectory);
      return new WindowsServiceOutput
      {
        Action = WindowsServiceAction.Install,
        InstallationResult = installationResult
      };
    }

    /// <summary>
    /// The service is deleted in finally even when starting or waiting fails. A null name means sc
    /// create failed, so there is nothing to delete.
    /// </summary>
    private async Task<WindowsServiceOutput> CreateServiceAndRun(WindowsServiceInput input)
    {
      Guard.NotNull(input, nameof(input));
      var inputFilePath = await CreateInputFile(input);
      string serviceName = null;

      try
      {
        serviceName = await CreateService(inputFilePath);
        await StartService(serviceName);

        return await WaitForOutputFile(inputFilePath, input.Debug);
      }
      finally
      {
        if (!string.IsNullOrWhiteSpace(serviceName))
          await DeleteService(serviceName);
      }
    }

    private async Task<string> CreateService(string inputFile)
    {
      Guard.NotNullOrWhiteSpace(inputFile, nameof(inputFile));

      // The 32 hex digits without hyphens serve as both the service name and its display name, and
      // cannot clash with another run.
      var serviceName = Guid.NewGuid().ToString("N");
      // The command line is this same executable with "service" and the quoted input path, which
      // Handle then receives.
      var commandLine = Environment.ProcessPath + " service \"" + inputFile + "\"";
      var args = $"create {serviceName} displayName= \"{serviceName}\" binPath= \"{commandLine}\" start= auto";

      _logger.Info("Executing sc with Commandline: " + Environment.NewLine + args);
      var resultCreate = await ProcessHelper.RunProcess("sc", args);
      // Item1 is treated as the exit code, where any non-zero value counts as failure. Item2 is
      // appended to the error message.
      if (resultCreate.Item1 != 0)
        throw new Exception("Service-Registrierung ist fehlgeschlagen." + Environment.NewLine + resultCreate.Item2);

      return serviceName;
    }

    private async Task StartService(string serviceName)
    {
      Guard.NotNullOrWhiteSpace(serviceName, nameof(serviceName));
      var resultStart = await ProcessHelper.RunProcess("sc", $"start {serviceName}");
      if (resultStart.Item1 != 0)
        throw new Exception("Starten des Services ist fehlgeschlagen." + Environment.NewLine + resultStart.Item2);
    }

    private async Task DeleteService(string serviceName)
    {
      Guard.NotNullOrWhiteSpace(serviceName, nameof(serviceName));
      var resultDelete = await ProcessHelper.RunProcess("sc", $"delete {serviceName}");
      if (resultDelete.Item1 != 0)
        throw new Exception("Löschen des Services ist fehlgeschlagen." + Environment.NewLine + resultDelete.Item2);
    }

    /// <summary>
    /// The ".bin" extension is only a name; the content is UTF-8 XML of WindowsServiceInput.
    /// </summary>
    private Task<string> CreateInputFile(WindowsServiceInput input)
    {
      Guard.NotNull(input, nameof(input));

      return Task.Run(() =>
      {
        var inputFilePath = Path.Combine(
          Path.GetTempPath(),
          Guid.NewGuid().ToString("N") + ".bin");

        using (var fileStream = File.Open(inputFilePath, FileMode.Create))
        using (var streamWriter = new StreamWriter(fileStream, System.Text.Encoding.UTF8))
        {
          var xmlSerializer = new XmlSerializer(typeof(WindowsServiceInput));
          xmlSerializer.Serialize(streamWriter, input);
        }

        return inputFilePath;
      });
    }

    /// <summary>
    /// The input file is deleted in finally whether or not reading succeeds. Errors during the
    /// delete are ignored so that they do not replace the result or the original exception.
    /// </summary>
    private Task<WindowsServiceInput> ReadInputFile(string inputFilePath)
    {
      Guard.NotNullOrWhiteSpace(inputFilePath, nameof(inputFilePath));

      return Task.Run(() =>
      {
        try
        {
          using (var fileStream = File.OpenRead(inputFilePath))
          using (var streamReader = new StreamReader(fileStream, System.Text.Encoding.UTF8))
          {
            var xmlSerializer = new XmlSerializer(typeof(WindowsServiceInput));
            return (WindowsServiceInput)xmlSerializer.Deserialize(streamReader);
          }
        }
        finally
        {
          try
          {
            File.Delete(inputFilePath);
          }
          catch
          {
            // ignored
          }
        }
      });
    }

    /// <summary>
    /// For example, "C:\Temp\ab12.bin" maps to "C:\Temp\ab12-Output.bin". Both processes derive the
    /// same path this way.
    /// </summary>
    private string GetOutputFilePath(string inputFilePath)
    {
      Guard.NotNullOrWhiteSpace(inputFilePath, nameof(inputFilePath));

      var directory = Path.GetDirectoryName(inputFilePath);
      var fileName = Path.GetFileNameWithoutExtension(inputFilePath) + "-Output.bin";
      return Path.Combine(directory, fileName);
    }

    private Task<WindowsServiceOutput> WaitForOutputFile(string inputFile, bool debug)
    {
      Guard.NotNullOrWhiteSpace(inputFile, nameof(inputFile));
      // The 30 seconds are counted from the creation of the token source, so the time needed to
      // create and start the service comes before this and is not included.
      var waitForOutputFile = TimeSpan.FromSeconds(30);

      var cancellationToken = new CancellationTokenSource(waitForOutputFile);

      return Task.Run(async () =>
      {
        var outputFilePath = GetOutputFilePath(inputFile);

        // When debug is set, the loop ignores the timeout and polls every 250 ms until the file
        // appears.
        while (!cancellationToken.Token.IsCancellationRequested
               || debug)
        {
          if (!File.Exists(outputFilePath))
          {
            await Task.Delay(TimeSpan.FromMilliseconds(250));
            continue;
          }

          return await ReadOutputFile(outputFilePath);
        }

        throw new Exception($"Prüfung hat zu lange gedauert. Timeout von {(int)waitForOutputFile.TotalSeconds} Sekunden wurde erreicht.");
      }, cancellationToken.Token);
    }

    /// <summary>
    /// Called in the service process. Writing the whole file here is what the caller's polling loop
    /// waits for.
    /// </summary>
    private Task<string> CreateOutputFile(string inputFilePath, WindowsServiceOutput output)
    {
      Guard.NotNullOrWhiteSpace(inputFilePath, nameof(inputFilePath));
      Guard.NotNull(output, nameof(output));

      return Task.Run(() =>
      {
        var outputFilePath = GetOutputFilePath(inputFilePath);

        using (var fileStream = File.Open(outputFilePath, FileMode.Create))
        using (var streamWriter = new StreamWriter(fileStream, System.Text.Encoding.UTF8))
        {
          var xmlSerializer = new XmlSerializer(typeof(WindowsServiceOutput));
          xmlSerializer.Serialize(streamWriter, output);
        }

        return outputFilePath;
      });
    }

    /// <summary>
    /// Retries every 250 ms for as long as the file is locked, for example while the service is
    /// still writing it. Other errors, including XML errors, propagate. The file is deleted once
    /// reading ends, whether it succeeded or failed.
    /// </summary>
    private Task<WindowsServiceOutput> ReadOutputFile(string outputFilePath)
    {
      Guard.NotNullOrWhiteSpace(outputFilePath, nameof(outputFilePath));

      return Task.Run(async () =>
      {
        try
        {
          while (true)
          {
            // The flag carries the retry decision out of the catch block; a value of 1 means wait
            // and try again.
            int action = 0;
            try
            {
              using (var fileStream = File.Open(outputFilePath, FileMode.Open))
              using (var streamReader = new StreamReader(fileStream, System.Text.Encoding.UTF8))
              {
                var xmlSerializer = new XmlSerializer(typeof(WindowsServiceOutput));
                return (WindowsServiceOutput)xmlSerializer.Deserialize(streamReader);
              }
            }
            catch (IOException ex) when (unchecked((uint)ex.HResult) == 0x80070020) // The file is being used by another process.
            {
              action = 1;
            }

            if (action == 1)
              await Task.Delay(TimeSpan.FromMilliseconds(250));
          }
        }
        finally
        {
          try
          {
            File.Delete(outputFilePath);
          }
          catch
          {
            // ignored
          }
        }
      });
    }

    /// <summary>
    /// XmlSerializer needs these types to be public with public settable properties, so ProxyConfig
    /// must also be serializable this way.
    /// </summary>
    public class WindowsServiceInput
    {
      public bool Debug { get; set; }
      public WindowsServiceAction Action { get; set; }
      public ProxyConfig Proxy { get; set; }
      public int CustomerNumber { get; set; }
      public string CustomInstallationDirectory { get; set; }
    }

    /// <summary>
    /// Only the result property that matches Action is filled; the other one stays null.
    /// </summary>
    public class WindowsServiceOutput
    {
      public WindowsServiceAction Action { get; set; }
      public CheckResult CheckResult { get; set; }
      public InstallationResult InstallationResult { get; set; }
    }

    /// <summary>
    /// Lets the service process report to the service control manager. ServiceBase.Run blocks until
    /// the service stops, so it runs on its own thread, and start-up is exposed as a task.
    /// </summary>
    private class ServiceBaseHelper : System.ServiceProcess.ServiceBase
    {
      private readonly TaskCompletionSource<object> _delayStart;

      private ServiceBaseHelper()
      {
        _delayStart = new TaskCompletionSource<object>();
      }

      public static async Task<IDisposable> RunAsService()
      {
        var serviceHelper = new ServiceBaseHelper();
        await serviceHelper.WaitForStart();

        // Disposing calls Stop, which lets Run return on the background thread.
        return new DisposableAction(() => { serviceHelper.Stop(); });
      }

      public Task WaitForStart()
      {
        var thread = new Thread(() =>
        {
          try
          {
            Run(this);
            // If Run returns without OnStart ever being called, this fails the waiting task. After
            // a normal start and stop, the task has already completed and this call does nothing.
            _delayStart.TrySetException(new InvalidOperationException("Stopped without starting"));
          }
          catch (Exception ex)
          {
            _delayStart.TrySetException(ex);
          }
        });

        thread.Start();
        return _delayStart.Task;
      }

      protected override void OnStart(string[] args)
      {
        // The start task completes here, so RunAsService returns as soon as the control manager
        // has started the service.
        _delayStart.TrySetResult(null);
        base.OnStart(args);
      }
    }

    /// <summary>
    /// Selects which handler Handle runs and which result property the output carries.
    /// </summary>
    public enum WindowsServiceAction
    {
      Check = 0,
      Install = 1
    }
  }
}
