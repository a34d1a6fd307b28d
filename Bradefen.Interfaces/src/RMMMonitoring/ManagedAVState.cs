/*
 * Managed antivirus state: none, enabled, or temporarily disabled.
 */
namespace Bradefen.Interfaces.RMMMonitoring
{
    public enum ManagedAVState
    {
        None = 0,
        GDataEnabled = 1,
        GDataTemporarilyDisabled = 2
    }
}
