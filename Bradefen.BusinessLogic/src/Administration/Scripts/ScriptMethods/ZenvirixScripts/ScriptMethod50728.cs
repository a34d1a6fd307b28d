/*
 * Yields two table definitions, one for antivirus scan jobs and one for their results, then four
 * statements that add bit notification flags to AssetManagementAntivirusPolicy. The scans table
 * mixes scheduling columns (mode, weekday bits, execution times, custom start date) with engine
 * and detection settings, and holds PolicyI3D and DeviceI3D as ints passed true. ScriptMethod50731
 * later adds ScanType to the scans table and ExecutedAt to the results table, so those columns are
 * missing from these definitions.
 */
using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50728 : BaseScriptMethod
    {
        /// <summary>
        /// A three-part version, so its Revision is -1.
        /// </summary>
        public override System.Version ApplicationVersion => new Version(11, 0, 2301);

        public override IEnumerable<string> GetSqlQueries()
        {
            // Every column here gets "" as its last tuple element; only ExecutionTime,
            // LastExecutionTime, CustomStartDateLocal, Directories, PolicyI3D and DeviceI3D are
            // passed true as the third.
            yield return ScriptHelpers.AddTableIfNotExists("AssetManagementAntivirusPolicyScans",
                ("Name", "nvarchar(1024)", false,""),
                ("JobType", "int", false, ""),
                ("ScheduleMode", "int", false, ""),
                ("Monday", "bit", false, ""),
                ("Tuesday", "bit", false, ""),
                ("Wednesday", "bit", false, ""),
                ("Thursday", "bit", false, ""),
                ("Friday", "bit", false, ""),
                ("Saturday", "bit", false, ""),
                ("Sunday", "bit", false, ""),
                ("ExecutionTime", "datetime2", true, ""),
                ("LastExecutionTime", "datetime2", true, ""),
                ("UseCustomStartDate", "bit", false, ""),
                ("CustomStartDateLocal", "datetime2", true, ""),
                ("AllowUserStopOrCancelScanJob", "bit", false, ""),
                ("NotifyUser", "bit", false, ""),
                ("ReportScanProgress", "bit", false, ""),
                ("ShutdownClientAfterScanJob", "bit", false, ""),
                ("RunDelayedIfNoPoweredUpAtScheduledTime", "bit", false, ""),
                ("ScanEngine", "int", false, ""),
                ("Priority", "int", false, ""),
                ("FileType", "int", false, ""),
                ("ArchiveDetectionHandling", "int", false, ""),
                ("FileDetectionHandling", "int", false, ""),
                ("UseHeuristics", "bit", false, ""),
                ("CheckArchives", "bit", false, ""),
                ("CheckEmailArchives", "bit", false, ""),
                ("CheckSystemAreas", "bit", false, ""),
                ("CheckForDialerSpywareAdwareRiskware", "bit", false, ""),
                ("CheckRootkits", "bit", false, ""),
                ("UseAllCPUs", "bit", false, ""),
                ("AnalysisScope", "int", false, ""),
                ("Directories", "nvarchar(MAX)", true, ""),
                ("PolicyI3D", "int", true, ""),
                ("DeviceI3D", "int", true, "")

            );

            // Results hold ScanI3D and DeviceI3D plus a state, an error code and counters for
            // scanned files and infections, all passed false as the third element.
            yield return ScriptHelpers.AddTableIfNotExists("AssetManagementAntivirusPolicyScanResults",
                ("ScanI3D", "int", false, ""),
                ("DeviceI3D", "int", false, ""),
                ("State", "int", false, ""),
                ("ErrorCode", "int", false, ""),
                ("ScannedFiles", "int", false, ""),
                ("InfectionsFound", "int", false, "")
            );

            // The four notify flags are passed true with no default, the same pattern
            // ScriptMethod50722 used on this table.
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementAntivirusPolicy", "GuardNotifyUser", "bit", true);
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementAntivirusPolicy", "AmsiNotifyUser", "bit", true);
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementAntivirusPolicy", "AntiRansomNotifyUser", "bit", true);
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementAntivirusPolicy", "ExploitProtectionNotifyUser", "bit", true);
        }
    }
}
