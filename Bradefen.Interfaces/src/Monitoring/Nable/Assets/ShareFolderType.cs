using System.ComponentModel;

namespace Bradefen.Interfaces.Monitoring.Nable.Assets
{
    /// <summary>
    /// The underlying type is long so that the admin values fit. 2147483648 is above int.MaxValue
    /// (2147483647), so an int-based enum could not hold it. Each admin value is its base value
    /// plus 2147483648, so DiskDriveAdmin minus 2147483648 gives 0, which is DiskDrive. Narrowing a
    /// value to int overflows for the admin members. The Description texts are meant for display,
    /// so change them without touching the numbers.
    /// </summary>
    public enum ShareFolderType : long
    {
        /// <summary>
        /// Disk Drive
        /// </summary>
        [Description("Disk Drive")]
        DiskDrive = 0,

        /// <summary>
        /// Print Queue
        /// </summary>
        [Description("Print Queue")]
        PrintQueue = 1,

        /// <summary>
        /// Device
        /// </summary>
        [Description("Device")]
        Device = 2,

        /// <summary>
        /// IPC
        /// </summary>
        [Description("IPC")]
        Ipc = 3,

        /// <summary>
        /// Disk Drive Admin
        /// </summary>
        [Description("Disk Drive Admin")]
        DiskDriveAdmin = 2147483648,

        /// <summary>
        /// Print Queue Admin
        /// </summary>
        [Description("Print Queue Admin")]
        PrintQueueAdmin = 2147483649,

        /// <summary>
        /// Device Admin
        /// </summary>
        [Description("Device Admin")]
        DeviceAdmin = 2147483650,

        /// <summary>
        /// IPC Admin
        /// </summary>
        [Description("IPC Admin")]
        IpcAdmin = 2147483651
    }
}
