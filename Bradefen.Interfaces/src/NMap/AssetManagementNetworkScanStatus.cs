/*
 * Two-state scan status with Closed as 0 and Open as 1.
 */
namespace Bradefen.Interfaces.NMap;

public enum AssetManagementNetworkScanStatus
{
    Closed = 0,
    Open = 1
}
