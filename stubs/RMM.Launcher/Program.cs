// Stand-in for the RMM launcher, whose program is not in the tree. The installer extracts it with
// LauncherConfig.xml beside it and runs "RMM.Launcher.exe install"; this reads that file and logs
// what it was given (to the console and to RMM.Launcher.log beside it). It installs no service.
using RMM.Shared;

var directory = AppContext.BaseDirectory;
var log = Path.Combine(directory, "RMM.Launcher.log");
void Log(string line)
{
    Console.WriteLine(line);
    File.AppendAllText(log, DateTime.Now.ToString("s") + " " + line + Environment.NewLine);
}

if (args.FirstOrDefault() != "install")
{
    Log("Usage: RMM.Launcher install");
    return 1;
}

LauncherConfig config;
using (var stream = File.OpenRead(Path.Combine(directory, "LauncherConfig.xml")))
    config = await new LauncherConfigSerializer().Deserialize(stream, CancellationToken.None);

Log("install: branding " + config.Branding + ", monitoring version " + config.MonitoringVersion
    + ", web service " + config.WebServiceUrl1 + " / " + config.WebServiceUrl2
    + ", proxy " + config.Proxy?.Mode + ", permanent token " + (string.IsNullOrEmpty(config.PermanentToken) ? "missing" : "given"));
return 0;
