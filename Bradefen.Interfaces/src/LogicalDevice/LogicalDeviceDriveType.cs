/*
 * Drive types 0 to 6, in the same order and numbering as the DriveType codes of WMI's
 * Win32_LogicalDisk.
 */
namespace Bradefen.Interfaces.LogicalDevice
{
    public enum LogicalDeviceDriveType
    {
        Unknown = 0,
        NoRootDirectory = 1,
        RemovableDisk = 2,
        LocalDisk = 3,
        NetworkDrive = 4,
        CompactDisk = 5,
        RAMDisk = 6
    }
}
