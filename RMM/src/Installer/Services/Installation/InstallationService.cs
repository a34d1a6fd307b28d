/*
 * Installs the agent launcher. It first registers the device with the web service to get a
 * permanent token, then unpacks the embedded Launcher.zip into "<base>\Agent Launcher", writes
 * LauncherConfig.xml with the token, the installer settings and the proxy, and finally runs the
 * launcher with "install". Each step works out the base directory again from the same argument:
 * the custom directory, or else Program Files (x86)\<branding name>. The device GUID is kept in
 * the local machine registry and reused across runs.
 */
using Microsoft.Win32;
using RMM.Installer.Common;
using RMM.Installer.Extensions;
using RMM.Installer.Services.Config;
using RMM.Installer.Services.WebService;
using RMM.Shared;
using System;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Threading.Tasks;
using Environment = System.Environment;
using File = System.IO.File;

namespace RMM.Installer.Services.Installation
{
  public class InstallationService : IInstallationService
  {
    private readonly IInstallerConfigService _installerConfigService;
    private readonly IWebServiceClient _webServiceClient;

    public InstallationService(
      IInstallerConfigService installerConfigService,
      IWebServiceClient webServiceClient)
    {
      Guard.NotNull(installerConfigService, nameof(installerConfigService));
      Guard.NotNull(webServiceClient, nameof(webServiceClient));

      _installerConfigService = installerConfigService;
      _webServiceClient = webServiceClient;
    }

    public async Task<InstallationResult> Install(int customerI3D, ProxyConfig proxy, string customInstallationDirectory)
    {
      // These guards sit outside the try block, so invalid arguments throw to the caller instead
      // of becoming a failed result.
      Guard.NotZeroOrNegative(customerI3D, nameof(customerI3D));
      Guard.NotNull(proxy, nameof(proxy));

      try
      {
        // The token is requested first, so if registration fails nothing has been written to disk
        // yet. Later steps depend on the directory that the earlier steps create.
        var permanentToken = await CreatePermanentToken(customerI3D, proxy);
        CreateLauncherDirectory(customInstallationDirectory);
        ExtractLauncher(customInstallationDirectory);
        await CreateLauncherConfig(permanentToken, proxy, customInstallationDirectory);
        await RunInstallCommand(customInstallationDirectory);

        return new InstallationResult { Success = true };
      }
      catch (Exception ex)
      {
        // Any exception from any step ends the installation here. Its full message chain becomes
        // Error, and files written by earlier steps stay in place.
        return new InstallationResult
        {
          Error = ex.GetFullMessage(),
          Success = false
        };
      }
    }

    private async Task<string> CreatePermanentToken(int customerI3D, ProxyConfig proxy)
    {
      Guard.NotZeroOrNegative(customerI3D, nameof(customerI3D));
      Guard.NotNull(proxy, nameof(proxy));

      // The URLs from the config may be null; they are passed on unchanged.
      var installerConfig = await _installerConfigService.GetConfig();
      var deviceGuid = GetOrCreateNewDeviceGuid();
      var permanentToken = await _webServiceClient.RegisterPermanentLoginToken(
        deviceGuid,
        installerConfig.InstallationToken,
        installerConfig.WebServiceUrl1,
        installerConfig.WebServiceUrl2,
        proxy);

      // The GUID is stored only after registration succeeds, so a failed first run leaves no GUID
      // behind and the next run generates a new one.
      SaveDeviceGuid(deviceGuid);

      return permanentToken;
    }

    /// <summary>
    /// Reads the GUID read-only from the 32-bit registry view path. A missing key or a blank value
    /// yields a fresh random GUID. A value that is present but malformed makes Guid.Parse throw a
    /// FormatException, which Install turns into a failed result.
    /// </summary>
    private Guid GetOrCreateNewDeviceGuid()
    {
      using (var subKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\ZenviRix", false))
      {
        if (subKey == null)
          return Guid.NewGuid();

        var deviceGuidValue = subKey.GetValue("DeviceGuid") as string;
        if (string.IsNullOrWhiteSpace(deviceGuidValue))
          return Guid.NewGuid();

        return Guid.Parse(deviceGuidValue);
      }
    }

    private void SaveDeviceGuid(Guid deviceGuid)
    {
      // CreateSubKey opens the key for writing and creates it if needed. The "D" format writes the
      // hyphenated 36-character form, which Guid.Parse reads back.
      using (var subKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\WOW6432Node\ZenviRix"))
        subKey.SetValue("DeviceGuid", deviceGuid.ToString("D"));
    }

    /// <summary>
    /// For example, a custom directory of "D:\Tools" gives "D:\Tools\Agent Launcher". A blank
    /// custom directory gives "&lt;Program Files (x86)&gt;\&lt;branding name&gt;\Agent Launcher".
    /// </summary>
    private string GetLauncherDirectory(string customInstallationDirectory)
    {
      return Path.Combine(
        string.IsNullOrWhiteSpace(customInstallationDirectory) ? GetDefaultInstallationDirectory() : customInstallationDirectory,
        "Agent Launcher");
    }

    public string GetDefaultInstallationDirectory()
    {
      return Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86),
        Branding.Current.Name);
    }

    private void CreateLauncherDirectory(string customInstallationDirectory)
    {
      Directory.CreateDirectory(GetLauncherDirectory(customInstallationDirectory));
    }

    private void ExtractLauncher(string customInstallationDirectory)
    {
      var installDir = GetLauncherDirectory(customInstallationDirectory);
      using (var stream = typeof(InstallationService).Assembly.GetManifestResourceStream("RMM.Installer.Services.Installation.Launcher.zip"))
      using (var archive = new ZipArchive(stream, ZipArchiveMode.Read))
      {
        foreach (var entry in archive.Entries)
        {
          // FullName is the entry's path inside the archive, so subfolders of the archive are
          // recreated under the launcher directory.
          var entryFullname = Path.Combine(installDir, entry.FullName);
          var fileName = Path.GetFileName(entryFullname);
          // Directory entries end in a separator, so for example "bin/" has an empty file name.
          if (fileName.Length == 0)
          {
            // Beim Erstellen des Zips wurden die Ordner selbst auch angelegt. 
            // ExtractToFile bleibt trotzdem bei einem DirectoryNotFoundException stehen,
            // wenn der Ordner eine Ebene tiefer hinzugefügt wurde -> Deshalb vorher erstellen.
            Directory.CreateDirectory(entryFullname);
          }
          else
          {
            var parentDir = Path.GetDirectoryName(entryFullname);
            Directory.CreateDirectory(parentDir);

            // Existing files are kept rather than overwritten, so running the installer again
            // leaves already-extracted launcher files unchanged.
            if (!File.Exists(entryFullname))
              entry.ExtractToFile(entryFullname);
          }
        }
      }
    }

    private async Task CreateLauncherConfig(string permanentToken, ProxyConfig proxy, string customInstallationDirectory)
    {
      var launcherConfigFilePath = Path.Combine(GetLauncherDirectory(customInstallationDirectory), "LauncherConfig.xml");
      // If a LauncherConfig.xml already exists, it is kept as is and none of the new values,
      // including the new token, are written.
      if (File.Exists(launcherConfigFilePath))
        return;

      var installerConfig = await _installerConfigService.GetConfig();

      var launcherConfig = new LauncherConfig
      {
        Branding = Branding.Current.Name,
        PermanentToken = permanentToken,
        MonitoringVersion = installerConfig.MonitoringVersion,
        WebServiceUrl1 = installerConfig.WebServiceUrl1,
        WebServiceUrl2 = installerConfig.WebServiceUrl2,
        Proxy = proxy
      };

      // FileMode.Create truncates any file that appears between the existence check and this line.
      using (var stream = File.Open(launcherConfigFilePath, FileMode.Create))
      {
        var serializer = new LauncherConfigSerializer();
        await serializer.Serialize(launcherConfig, stream, CancellationToken.None);
      }
    }

    private async Task RunInstallCommand(string customInstallationDirectory)
    {
      // Expects RMM.Launcher.exe to be among the files extracted from Launcher.zip.
      var launcherExePath = Path.Combine(GetLauncherDirectory(customInstallationDirectory), "RMM.Launcher.exe");
      await ProcessHelper.RunProcess(launcherExePath, "install");
    }
  }
}
