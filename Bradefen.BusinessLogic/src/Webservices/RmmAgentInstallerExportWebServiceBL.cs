using System.IO.Compression;
using System.Xml.Linq;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices;

/// <summary>
/// Exports the RMM agent installer of a customer (and site) as a zip: the installer's settings file
/// (RMM.Installer.dll.config, the keys 024's App.config names) with the server's version as monitoringVersion, the given
/// web-service address and a new installation token valid for the given days, beside the installer's files when the
/// folder RmmAgentInstaller beside the program holds them (chosen here: nothing in the tree says where the server keeps
/// the installer).
/// </summary>
public class RmmAgentInstallerExportWebServiceBL : BaseBL
{
    public RmmAgentInstallerExportWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<byte[]>> ExportRmmAgentInstaller(int customerI3D, string webserviceUrl, int? customerSiteI3D, int fileExpirationInDays, LoggedInUser user)
    {
        if (string.IsNullOrWhiteSpace(webserviceUrl))
        {
            return Result<byte[]>.AsError("Es wurde keine Webservice-Adresse angegeben.");
        }

        var token = await new InstallationTokenBL(Session).GenerateNewInstallationToken(customerI3D, DateTime.Now.AddDays(fileExpirationInDays), customerSiteI3D, user);
        var settings = new XElement("appSettings",
            Setting("monitoringVersion", typeof(RmmAgentInstallerExportWebServiceBL).Assembly.GetName().Version?.ToString()),
            Setting("webServiceUrl1", webserviceUrl), Setting("webServiceUrl2", ""), Setting("installationToken", token.Data));

        using var stream = new MemoryStream();
        using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
        {
            var folder = Path.Combine(AppContext.BaseDirectory, "RmmAgentInstaller");
            foreach (var file in (Directory.Exists(folder) ? Directory.GetFiles(folder, "*", SearchOption.AllDirectories) : Array.Empty<string>())
                     .Where(f => Path.GetFileName(f) != "RMM.Installer.dll.config"))
            {
                zip.CreateEntryFromFile(file, Path.GetRelativePath(folder, file));
            }

            await using var entry = zip.CreateEntry("RMM.Installer.dll.config").Open();
            new XDocument(new XElement("configuration", settings)).Save(entry);
        }

        return Result<byte[]>.AsSuccess(stream.ToArray());
    }

    private static XElement Setting(string key, string value) => new("add", new XAttribute("key", key), new XAttribute("value", value ?? ""));
}
