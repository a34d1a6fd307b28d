/*
 * Marks a device restart as manual or automatic.
 */
namespace Bradefen.Interfaces.DocuBoard.Device
{
    public enum AssetManagementDeviceRestartKind
    {
        Manual = 0,
        Automatic = 1
    }
}
