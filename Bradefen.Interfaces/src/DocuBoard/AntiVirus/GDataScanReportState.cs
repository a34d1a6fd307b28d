/*
 * Numbers every state a GData scan report entry can have, from file detections and their handling
 * through mail, web, device and extension events. Values run without gaps from 0 to 99, each set
 * explicitly, so a stored number maps to exactly one member and new states must take 100 or
 * higher.
 */
namespace Bradefen.Interfaces.DocuBoard.AntiVirus
{
    public enum GDataScanReportState
    {
        /// <summary>
        /// Unknown is 0, so a zero-initialized state reads as Unknown.
        /// </summary>
        Unknown = 0,
        VirusPossible = 1,
        Virus = 2,
        VirusCured = 3,
        VirusCureFailed = 4,
        VirusDeleted = 5,
        QMoved = 6,
        QCopied = 7,
        QMovingBack = 8,
        QMovedBack = 9,
        QCureMovingBack = 10,
        QCureMovedBack = 11,
        QErrorMovingBack = 12,
        QCureFail = 13,
        QSendToHotline = 14,
        QErrorSendToHotline = 15,
        CureInProgress = 16,
        QMoveInProgress = 17,
        DeleteInProgress = 18,
        FileNoLongerExists = 19,

        /// <summary>
        /// States 20 to 27 are the mail entries plus VirusWillBeDeletedAtReboot; the blank lines
        /// only group members and do not affect values.
        /// </summary>
        MailGetInfected = 20,
        MailVirus = 21,
        MailTryToSend = 22,
        MailGetInfectedCured = 23,
        MailGetInfectedDeleted = 24,
        MailVirusCured = 25,
        MailVirusDeleted = 26,
        VirusWillBeDeletedAtReboot = 27,

        /// <summary>
        /// QWillBeDeletedAtReboot stands alone at 28, between the mail group and the web group.
        /// </summary>
        QWillBeDeletedAtReboot = 28,

        /// <summary>
        /// WebInfection through Error take 29 to 32.
        /// </summary>
        WebInfection = 29,
        WebPhishing = 30,
        Warning = 31,
        Error = 32,

        /// <summary>
        /// From 33 the values continue one by one through the MailDB, Ppx and Mdm entries up to 67.
        /// </summary>
        VirusInMailDBQuarantined = 33,
        VirusInMailDBCureFail = 34,
        VirusInMailDBMailDeleted = 35,
        MailGetInfectedQMove = 36,
        MailGetInfectedCureFail = 37,
        MailGetInfectedMailDeleted = 38,
        PpxDeployRequestInstall = 39,
        PpxDeployRequestUninstall = 40,
        PpxTrialStart = 41,
        PpxTrialEnd = 42,
        MdmRequestAppUnblock = 43,
        MdmRequestCallUnblock = 44,
        MdmOutgoingCallBlocked = 45,
        MdmIncommingCallBlocked = 46,
        MdmAppLocked = 47,
        MdmAppBlocked = 48,
        MdmSimChanged = 49,
        MdmLocate = 50,
        MdmSmsHidden = 51,
        MdmCallHidden = 52,
        MdmHashcodeMismatch = 53,
        MdmHashcodeBlockApp = 54,
        MdmSigsOutdated = 55,
        MdmScanOutdated = 56,
        MdmStorageEncryptionFail = 57,
        MdmStorageEncryptionSuccess = 58,
        MdmRootedDevice = 59,
        MdmPhishingSiteDetected = 60,
        MdmLockSuccess = 61,
        MdmLockPasswordReset = 62,
        MdmLockNoPassword = 63,
        MdmLockFail = 64,
        MdmSetPasswordSuccess = 65,
        MdmSetPasswordFail = 66,
        MdmSetCameraStateFail = 67,
        /// <summary>
        /// BBDetect starts the last run at 68, which ends with BeastPrevent at 99.
        /// </summary>
        BBDetect = 68,
        SpamReceived = 69,
        SpamRejected = 70,
        SpamQuarantined = 71,
        SpamMovedToJunk = 72,
        KeyboardGuardAllowDevice = 73,
        KeyboardGuardBlockDevice = 74,
        KeyboardGuardDisallowDevice = 75,
        VsapiUninstalledRescanNeeded = 76,
        MdmAppProtectionDisabled = 77,
        ServiceRestartPending = 78,
        ActiveInfection = 79,
        VirusWillBeCuredAtReboot = 80,
        ExploitDetected = 81,
        ExploitPrevented = 82,
        VirusWillBeQuarantinedAtReboot = 83,
        RansomwareDetected = 84,
        RansomwarePrevented = 85,
        BlockedDomain = 86,
        BlockedMimeType = 87,
        BlockedUserIp = 88,
        BBPrevent = 89,
        WebExtensionInstallPending = 90,
        WebExtensionInstalled = 91,
        WebExtensionInstallFailed = 92,
        WebExtensionMissingBrowser = 93,
        WebExtensionUnsupportedBrowser = 94,
        WebExtensionUninstalled = 95,
        WebExtensionUninstallFailed = 96,
        ThreatViaDeepRayPrevented = 97,
        BeastDetect = 98,
        BeastPrevent = 99
    }
}
