/*
 * Numbers the error codes a GData scan report can carry, with explicit values so that each member
 * matches one fixed number.
 */
namespace Bradefen.Interfaces.DocuBoard.AntiVirus
{
    public enum GDataScanReportErrorCode
    {
        /// <summary>
        /// Unknown is 0, so an unset or zero-initialized code reads as Unknown.
        /// </summary>
        Unknown = 0,
        AVPSetNotExists = 1,
        AVPSetInvalid = 2,
        CreateScanObject = 3,
        /// <summary>
        /// Values jump from 4 to 8 after this member, so 5, 6 and 7 name no member; casting one of
        /// them gives a value that Enum.IsDefined reports as undefined.
        /// </summary>
        WhileScanning = 4,
        QMBQFileNotFound = 8,
        QMBCreateOrigFile = 9,
        AccessAVKScanner = 10,
        QMBCureFailed = 11,
        MonitorNotInstalled = 12,
        FileCouldNotBeDeleted = 13,
        InternalError = 14,
        MovingToQuarantine = 15,
        NoFiles = 16,
        VirusDatabaseCorrupt = 17,
        InvalidScanFolder = 18,
        ScannerCorrupt = 19,
        UpdateReboot = 20,
        ExceptionWhileScanning = 21,
        LowDiskSpace = 22,
        PortInUse = 23,
        AVKProxyUpdateReboot = 24,
        CommtouchError = 25,
        ServicePackNotUpToDate = 26,
        ApplicationBlocked = 27,
        DeviceBlocked = 28,
        WebContentBlocked = 29,
        BackupLowDiskSpaceWarn = 30,
        BackupLowDiskSpace = 31,
        ServerBackupLowDiskSpaceWarn = 32,
        ServerBackupLowDiskSpace = 33,
        BehaviorBlockerSuspect = 34,
        ClientInstallationFailed = 35,
        WrongProxyOptions = 36,
        ClientUpdateFailedReinstall = 37,
        RebootReasonUnknonwn = 38,
        RebootReasonFinishInstall = 39,
        RebootReasonRemoveMalware = 40,
        ClientSystemRebooted = 41,
        FirewallRequiresReboot = 42,
        BBRequiresRebootDueToFirewall = 43,
        /// <summary>
        /// PatchingModuleFolderCreationFailed is the highest value, 44; a new code needs its own
        /// explicit number.
        /// </summary>
        PatchingModuleFolderCreationFailed = 44
    }
}
