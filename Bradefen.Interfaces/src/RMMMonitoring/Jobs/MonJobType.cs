/*
 * Kinds of monitoring job, from script to software uninstallation, numbered 0 to 6.
 */
namespace Bradefen.Interfaces.RMMMonitoring.Jobs;

public enum MonJobType
{
    Script = 0,
    Restart = 1,
    ServiceRestart = 2,
    Command = 3,
    SupRemo = 4,
    WakeOnLan = 5,
    SoftwareUninstallation = 6
}
