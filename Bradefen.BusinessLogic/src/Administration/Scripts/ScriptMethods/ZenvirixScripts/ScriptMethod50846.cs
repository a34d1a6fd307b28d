/*
 * Adds database indexes and then rebuilds the device overview view, all as SQL text produced by
 * one upgrade script. GetSqlQueries yields the statements in order, and its last item comes from
 * the private GetOptimizedViewScript. That batch drops cvw_CustomerSiteDeviceOverview if it exists
 * and recreates it inside EXEC, because SQL Server requires CREATE VIEW to be the first statement
 * of its batch. Quotes inside the EXEC string are therefore doubled, as in ''Mac''. The view INNER
 * JOINs each device to Kunden, so a device with no matching customer row never appears, and it
 * keeps only the Workstation, Server, Mac and Linux classes.
 */
using System.Collections.Generic;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    /// <summary>
    /// RBS-2961: Adds performance indexes for the customer site device queries.
    /// Indexes target the customer columns and the lookup columns used by the LEFT JOINs in cvw_CustomerSiteDeviceOverview.
    /// Also recreates the view with CustomerSiteI3D read directly from the device.
    /// </summary>
    internal class ScriptMethod50846 : BaseScriptMethod
    {
        /// <summary>
        /// Overridden as a constant, so every instance reports 50846. The value matches the number
        /// in the class name, as it does for the other script classes in this folder.
        /// </summary>
        public override int ScriptNumber => 50846;

        /// <summary>
        /// The target-typed new creates a fresh System.Version 11.0.2505 on each read, with no
        /// revision part. The three other script classes here return the same version.
        /// </summary>
        public override System.Version ApplicationVersion => new(11, 0, 2505);

        /// <summary>
        /// As an iterator, this runs only when enumerated and yields twenty statements in this
        /// order: fifteen AddIndexIfNotExists strings, four Index objects and the view script.
        /// Index values can be yielded here only because Index converts implicitly to string. In
        /// the view, the check subquery maps result 1 to 100 before MAX, so a device with results
        /// {0,1,2} gets 1, while {0,2} gives 2. RebootState gives a scheduled restart (2)
        /// precedence over a pending reboot (1). ManagedAV is 2 only when AVProduct is 1 and
        /// PolicyI3D is -1.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // --- AssetManagement tables: indexes on the customer columns ---
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementDevices", "IX_AssetManagementDevices_KundenI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("KundenI3D", null)
                }, null);

            // AD
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementActiveDirectories", "IX_AssetManagementActiveDirectories_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // Each AD table is filtered by CustomerI3D on its own. AddIndexIfNotExists skips an
            // index that already exists by name, so reruns are harmless.
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementADBuiltInDomains", "IX_AssetManagementADBuiltInDomains_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // The key list holds one tuple whose direction is null, so no explicit sort order is
            // given for CustomerI3D. The final null argument is passed the same way in every
            // AddIndexIfNotExists call in this method.
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementADComputers", "IX_AssetManagementADComputers_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // The table name and the index name are separate arguments. Renaming a table means
            // updating both, or the name no longer matches the IX_<Table>_<Column> pattern the
            // existence check relies on.
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementADContacts", "IX_AssetManagementADContacts_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // The name is longer than most here but stays well inside SQL Server's 128-character
            // identifier limit. Any longer table name built into this pattern would need checking
            // against that limit.
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementADForeignSecurityPrincipals", "IX_AssetManagementADForeignSecurityPrincipals_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // The key is CustomerI3D, like the other AD tables, and no included columns are
            // listed. A query that needs other columns from this table therefore still reads the
            // table rows after the index seek.
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementADGroups", "IX_AssetManagementADGroups_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // Each index is built from its own List literal, so no key list is shared between
            // calls. Changing the column here affects only this one index.
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementADInetOrgPersons", "IX_AssetManagementADInetOrgPersons_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // This is the last AD index. In the view, the antivirus subquery keeps a product only
            // when (ProductState % 0x10000) / 0x100 is 0x10 or 0x11. For example, 0x061000 gives
            // 0x1000 / 0x100 = 0x10 and is kept.
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementADVolumes", "IX_AssetManagementADVolumes_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // DNS / DHCP
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementDNSServers", "IX_AssetManagementDNSServers_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // The index names follow IX_<Table>_<Column>. Keep that pattern, because the existence
            // check matches on the name.
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementDHCPServerConfigurations", "IX_AssetManagementDHCPServerConfigurations_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // Exchange
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementExServers", "IX_AssetManagementExServers_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // SQL
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementSQLServers", "IX_AssetManagementSQLServers_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // SNMP
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementSNMPDetails", "IX_AssetManagementSNMPDetails_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // IIS
            yield return ScriptHelpers.AddIndexIfNotExists("AssetManagementIISServers", "IX_AssetManagementIISServers_CustomerI3D",
                new List<(string Column, OrderDirection? Direction)>
                {
                    ("CustomerI3D", null)
                }, null);

            // --- MonCheckDeviceLatestResults: composite index for LEFT JOIN with device+check filter ---
            // Also add an index on CheckResult for aggregation queries.
            yield return new Index("MonCheckDeviceLatestResults",
                new[] { "DeviceI3D", "CheckI3D" },
                new[] { "CheckResult", "ExecutedAt", "CheckDeviceResultI3D", "BundleI3D" },
                null,
                "IX_MonCheckDeviceLatestResults_DeviceI3D_CheckI3D");

            // Key columns and included columns are swapped compared with the composite index
            // above. This one serves scans that filter or group by CheckResult.
            yield return new Index("MonCheckDeviceLatestResults",
                new[] { "CheckResult" },
                new[] { "DeviceI3D", "CheckI3D" },
                null,
                "IX_MonCheckDeviceLatestResults_CheckResult");

            // --- PermanentLoginToken: index on DeviceGuid for LEFT JOIN ---
            yield return new Index("PermanentLoginToken",
                new[] { "DeviceGuid" },
                new[] { "LastContact", "CustomerI3D" },
                null,
                "IX_PermanentLoginToken_DeviceGuid");

            // --- AssetManagementAntivirusProducts: index on DeviceI3D for antivirus subquery ---
            yield return new Index("AssetManagementAntivirusProducts",
                new[] { "DeviceI3D" },
                new[] { "DisplayName", "ProductState" },
                null,
                "IX_AssetManagementAntivirusProducts_DeviceI3D");

            // Recreate the view with CustomerSiteI3D directly from device to enable filter pushdown
            yield return GetOptimizedViewScript();
        }

        /// <summary>
        /// Generates the DROP and CREATE VIEW script for cvw_CustomerSiteDeviceOverview.
        /// The CustomerSiteI3D column is read directly from the device row.
        /// </summary>
        private string GetOptimizedViewScript()
        {
            // The view is dropped and recreated with CustomerSiteI3D referencing device.CustomerSiteI3D directly.
            return @"
IF EXISTS(SELECT * FROM sys.views WHERE name = 'cvw_CustomerSiteDeviceOverview')
BEGIN
    DROP VIEW cvw_CustomerSiteDeviceOverview
END;

EXEC('
CREATE VIEW cvw_CustomerSiteDeviceOverview
AS
SELECT
    device.I3D AS I3D,
    device.I3D AS DeviceI3D,
    device.ShortName AS DeviceName,
    device.DeviceClass AS DeviceClass,
    device.UserName AS LastUser,
    customer.Name AS CustomerName,
    customer.I3D AS CustomerI3D,
    -- RBS-2961: Use device.CustomerSiteI3D directly for predicate pushdown optimization
    device.CustomerSiteI3D AS CustomerSiteI3D,
    [site].Name AS CustomerSiteName,
    comments.ShortDescription AS QuickNote,
    CASE WHEN token.LastContact IS NOT NULL THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END AS HasAgent,
    token.LastContact AS LastContact,
    device.DeviceUptime,
    CASE WHEN supremo.Installed IS NULL THEN CAST(0 AS BIT) ELSE supremo.Installed END AS SupRemoInstalled,
    CheckResults.CheckResult AS LastCheckResult,
    device.TeamviewerClientId,
    CASE WHEN device.IsScheduleDeviceRestart = 1 THEN 2 WHEN device.RebootPending = 1 THEN 1 ELSE 0 END AS RebootState,
    av.DisplayName AS Antivirus,
    CASE
        WHEN avInfo.I3D IS NULL THEN 0
        WHEN avInfo.AVProduct = 1 THEN CASE WHEN avInfo.PolicyI3D = -1 THEN 2 ELSE 1 END
        WHEN avInfo.AVProduct = 3 THEN 3
        ELSE 0
    END AS ManagedAV,
    device.DeviceRestartDateTime AS ScheduledRebootDateTime,
    token.ApplicationVersion AS AgentVersion,
    avInfo.GDataVersion AS GDataVersion,
    avInfo.LastGatewayStart AS GDataGatewayStart,
    CASE WHEN avInfo.PolicyI3D = -1 THEN ''Temporarily deactivated'' ELSE avPolicy.Name END AS AntivirusPolicyName
FROM AssetManagementDevices device
INNER JOIN Kunden customer ON device.KundenI3D = customer.I3D
LEFT JOIN AssetManagementComments comments ON device.I3D = comments.ObjectI3D AND comments.ObjectKind = 5101330
LEFT JOIN PermanentLoginToken token ON token.DeviceGuid = device.DeviceGuid
LEFT JOIN SupRemoRemoteInformation supremo ON supremo.DeviceI3D = device.I3D
LEFT JOIN CustomerSites [site] ON [site].I3D = device.CustomerSiteI3D
LEFT JOIN (
    SELECT DeviceI3D,
           CASE WHEN MAX(CASE WHEN CheckResult = 1 THEN 100 ELSE CheckResult END) = 100 THEN 1
                ELSE MAX(CASE WHEN CheckResult = 1 THEN 100 ELSE CheckResult END) END AS CheckResult
    FROM MonCheckDeviceLatestResults
    GROUP BY DeviceI3D
) AS CheckResults ON CheckResults.DeviceI3D = device.I3D
LEFT JOIN (
    SELECT DeviceI3D, MAX(DisplayName) AS DisplayName
    FROM AssetManagementAntivirusProducts
    WHERE (ProductState % 0x10000) / 0x100 = 0x10 OR (ProductState % 0x10000) / 0x100 = 0x11
    GROUP BY DeviceI3D
) AS av ON av.DeviceI3D = device.I3D
LEFT JOIN AntivirusDeviceInformation avInfo ON avInfo.DeviceI3D = device.I3D
LEFT JOIN AssetManagementAntivirusPolicy avPolicy ON avInfo.PolicyI3D = avPolicy.I3D
WHERE device.DeviceClass IN (''Workstation'', ''Server'', ''Mac'', ''Linux'')
');
";
        }
    }
}
