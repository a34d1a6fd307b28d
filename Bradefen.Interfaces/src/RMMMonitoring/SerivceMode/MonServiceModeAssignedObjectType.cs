/*
 * Object kinds a service mode can be assigned to; only one exists.
 */
namespace Bradefen.Interfaces.RMMMonitoring.SerivceMode;

public enum MonServiceModeAssignedObjectType
{
    WindowsUpdatePolicy = 0
}
