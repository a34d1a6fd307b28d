/*
 * Lists the article types used in asset management, covering Server and Workstation and a range of
 * Check types, with GData set apart at a fixed high value. Each description string repeats the
 * member name, except GData, whose description contains a space.
 */
namespace Bradefen.Interfaces.DocuBoard
{
    public enum AssetManagementArticleType
    {
        /// <summary>
        /// Members without explicit values take them in order: Server 0, Workstation 1, up to
        /// ApplicationCheck 24, so inserting a member shifts every later number.
        /// </summary>
        [System.ComponentModel.Description("Server")] Server,
        [System.ComponentModel.Description("Workstation")] Workstation,
        [System.ComponentModel.Description("DalrotiaManagement")] DalrotiaManagement,
        [System.ComponentModel.Description("HarddriveSpaceCheck")] HarddriveSpaceCheck,
        [System.ComponentModel.Description("SmartCheck")] SmartCheck,
        [System.ComponentModel.Description("WindowsUpdateCheck")] WindowsUpdateCheck,
        [System.ComponentModel.Description("WindowsServiceCheck")] WindowsServiceCheck,
        [System.ComponentModel.Description("AntivirusCheck")] AntivirusCheck,
        [System.ComponentModel.Description("PingCheck")] PingCheck,
        [System.ComponentModel.Description("SnmpBackupCheck")] SnmpBackupCheck,
        [System.ComponentModel.Description("SqlCheck")] SqlCheck,
        [System.ComponentModel.Description("EventlogCheck")] EventlogCheck,
        [System.ComponentModel.Description("PowershellCheck")] PowershellCheck,
        [System.ComponentModel.Description("WarrantyCheck")] WarrantyCheck,
        [System.ComponentModel.Description("MicrosoftBackupCheck")] MicrosoftBackupCheck,
        [System.ComponentModel.Description("BackupCheck")] BackupCheck,
        [System.ComponentModel.Description("HttpCheck")] HttpCheck,
        [System.ComponentModel.Description("SnmpCheck")] SnmpCheck,
        [System.ComponentModel.Description("SslCheck")] SslCheck,
        [System.ComponentModel.Description("PerformanceCheck")] PerformanceCheck,
        [System.ComponentModel.Description("WrongLoginCheck")] WrongLoginCheck,
        [System.ComponentModel.Description("DirectoryMonitorCheck")] DirectoryMonitorCheck,
        [System.ComponentModel.Description("VmwareCheck")] VmwareCheck,
        [System.ComponentModel.Description("HyperVCheck")] HyperVCheck,
        /// <summary>
        /// ApplicationCheck is 24; members appended after it take 25 onward, still far below GData.
        /// </summary>
        [System.ComponentModel.Description("ApplicationCheck")] ApplicationCheck,
        /// <summary>
        /// GData is fixed at 10000, so adding implicit members before it does not change its value.
        /// </summary>
        [System.ComponentModel.Description("G Data")] GData = 10000
    }
}
