namespace Bradefen.Interfaces.Monitoring.Job
{
    /// <summary>
    /// Antivirus control jobs sent to the crawler. Enable and disable pairs are adjacent. Values
    /// are compared as numbers, so keep each value fixed and add new jobs at the end.
    /// </summary>
    public enum AssetManagementCrawlerJobType
    {
        /// <summary>
        ///     DalrotiaEnableGuard
        /// </summary>
        DalrotiaEnableGuard = 0,
        /// <summary>
        ///     DalrotiaDisableGuard
        /// </summary>
        DalrotiaDisableGuard = 1,
        /// <summary>
        ///     DalrotiaEnableWebGuard
        /// </summary>
        DalrotiaEnableWebGuard = 2,
        /// <summary>
        ///     DalrotiaDisableWebGuard
        /// </summary>
        DalrotiaDisableWebGuard = 3,
        /// <summary>
        ///     DalrotiaEnableMailGuard
        /// </summary>
        DalrotiaEnableMailGuard = 4,
        /// <summary>
        ///     DalrotiaDisableMailGuard
        /// </summary>
        DalrotiaDisableMailGuard = 5,
        /// <summary>
        ///     DalrotiaStartUpdate
        /// </summary>
        DalrotiaStartUpdate = 6,
        /// <summary>
        ///     DalrotiaStartScan
        /// </summary>
        DalrotiaStartScan = 7,
        /// <summary>
        ///     DalrotiaChangeFirewallStatus
        /// </summary>
        DalrotiaChangeFirewallStatus = 8,
    }
}
