/*
 * Per-customer record of how to reach a local machine remotely: domain, machine name, IP address,
 * user name, password and a resolution string, all kept as plain strings.
 */
using Bradefen.Data.Entities.CustomerArea;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler;
public class CrawlerScanLocalMachinesRemoteConnections : PersistedEntity
{
    public virtual int I3D { get; set; }

    public virtual string Domain { get; set; }

    public virtual string LocalMachineName { get; set; }

    public virtual string IPAddress { get; set; }

    public virtual string Username { get; set; }

    public virtual string Password { get; set; }

    public virtual string Resolution { get; set; }

    public virtual CustomerOptimized Customer { get; set; }
}
