/*
 * Supplies a fixed list of T-SQL statements that each remove one stored procedure from the dbo
 * schema, tagged with application version 11.0.2505. GetSqlQueries lazily yields one statement per
 * procedure name, and every statement is built by the private DropProcedureIfExists helper. The
 * class keeps no state between calls, so enumerating the sequence again yields the same statements
 * in the same order.
 */
#nullable enable
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    /// <summary>
    /// Overrides only the version and the query sequence of BaseScriptMethod; no constructor or
    /// fields are declared here.
    /// </summary>
    internal class ScriptMethod50861 : BaseScriptMethod
    {
        /// <summary>
        /// The auto-property initializer builds the Version once per instance; the three-argument
        /// constructor sets Major 11, Minor 0 and Build 2505, leaves Revision undefined (-1), and
        /// ToString gives "11.0.2505".
        /// </summary>
        public override System.Version ApplicationVersion { get; } = new System.Version(11, 0, 2505);

        /// <summary>
        /// Uses an iterator, so no SQL text is built until the caller enumerates, and each string
        /// is produced only as that element is requested. The sequence holds 63 statements, one per
        /// yield, emitted in the order written below. Stopping enumeration early simply leaves the
        /// later statements unproduced.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Every name goes through the same helper, so each statement is guarded by an
            // existence check; when that check finds no procedure of that name, the statement does
            // nothing instead of raising an error.
            yield return DropProcedureIfExists("procAssetManagementDeviceCrawlerOverview");
            yield return DropProcedureIfExists("procCheckDuplicateConfigureValue");
            yield return DropProcedureIfExists("procCheckSnmpDuplicateRecords");
            yield return DropProcedureIfExists("procDeleteAssetManagementSnmpMibDetails");
            yield return DropProcedureIfExists("procDeleteCheckConfigurationByTemplate");
            yield return DropProcedureIfExists("procDeleteCheckConfigurations");
            yield return DropProcedureIfExists("procDeleteDeviceDetails");
            yield return DropProcedureIfExists("procDeleteServiceConnectorLogs");
            yield return DropProcedureIfExists("procDeviceCheckResults");
            yield return DropProcedureIfExists("procDeviceCheckStatusThroughPaging");
            yield return DropProcedureIfExists("procDeviceSnmpCheckConfiguration");
            yield return DropProcedureIfExists("procDeviceSnmpCheckStatusConfiguration");
            yield return DropProcedureIfExists("procGetActiveDeviceClass");
            yield return DropProcedureIfExists("procGetActiveTechnicians");
            yield return DropProcedureIfExists("procGetApplicationNotificationSettings");
            yield return DropProcedureIfExists("procGetApplicationSmtpSettings");
            yield return DropProcedureIfExists("procGetAssetManagementCheckErrorLogsByFilter");
            yield return DropProcedureIfExists("procGetAssetManagementCheckResult");
            yield return DropProcedureIfExists("procGetAssetManagementCheckStatusReports");
            yield return DropProcedureIfExists("procGetAssetManagementConfigurationSettings");
            yield return DropProcedureIfExists("procGetAssetManagementDeviceOverview");
            yield return DropProcedureIfExists("procGetAssetManagementLunsByFilter");
            yield return DropProcedureIfExists("procGetAssetManagementSnmpMibCheckOverviewResults");
            yield return DropProcedureIfExists("procGetAssetManagementSnmpMibOverview");
            yield return DropProcedureIfExists("procGetAssetManagementVmHostOverview");
            yield return DropProcedureIfExists("procGetCheckConfigurationById");
            yield return DropProcedureIfExists("procGetCheckResultConfiguration");
            yield return DropProcedureIfExists("procGetCheckResultDataByDevice");
            yield return DropProcedureIfExists("procGetCheckResultHistoryDataByConfigurationID");
            yield return DropProcedureIfExists("procGetCheckResultNotificationDetail");
            yield return DropProcedureIfExists("procGetCheckStatusInformation");
            yield return DropProcedureIfExists("procGetCheckStatusReportByDeviceCheck");
            yield return DropProcedureIfExists("procGetCustomerAssignTechnician");
            yield return DropProcedureIfExists("procGetDeviceClassMappingDetails");
            yield return DropProcedureIfExists("procGetDeviceLastConnectData");
            yield return DropProcedureIfExists("procGetDeviceLastConnectInformation");
            yield return DropProcedureIfExists("procGetDeviceMappingDetails");
            yield return DropProcedureIfExists("procGetHvComputersBySystemService");
            yield return DropProcedureIfExists("procGetHvSystemServiceByComputerSystem");
            yield return DropProcedureIfExists("procGetMonitoringKeyfileSettings");
            yield return DropProcedureIfExists("procGetMonitoringServiceSettingsByFilter");
            yield return DropProcedureIfExists("procGetMonitoringTemplateToDeviceMapsToUpdate");
            yield return DropProcedureIfExists("procGetMonitoringUserFilterSettingsByUser");
            yield return DropProcedureIfExists("procGetPatchesOverviewByCustomer");
            yield return DropProcedureIfExists("procGetSnmpMibCalculatedMappingDetails");
            yield return DropProcedureIfExists("procGetUpdateHelpdeskSettingByCustomer");
            yield return DropProcedureIfExists("procInsertAssetManagementCheckResultsHistory");
            yield return DropProcedureIfExists("procInsertAssetManagementCheckResultsHistoryUpdated");
            yield return DropProcedureIfExists("procInsertAssetManagementCheckStatusReports");
            yield return DropProcedureIfExists("procServiceConnectorLogOverviews");
            yield return DropProcedureIfExists("procSnmpCheckResultForGraph");
            yield return DropProcedureIfExists("procUpdateApplicationNotificationSettings");
            yield return DropProcedureIfExists("procUpdateApplicationSmtpSettings");
            yield return DropProcedureIfExists("procUpdateAssetManagementCheckStatusReport");
            yield return DropProcedureIfExists("procUpdateAssetManagementConfigurationSettings");
            yield return DropProcedureIfExists("procUpdateCheckResultConfiguration");
            yield return DropProcedureIfExists("procUpdateMonitoringKeyfileSettings");
            yield return DropProcedureIfExists("procUpdateMonitoringTemplateToDeviceMaps");
            yield return DropProcedureIfExists("procUpdateSnmpCheckDisplayName");
            yield return DropProcedureIfExists("procValidateMonitoringHelpdesk");
            yield return DropProcedureIfExists("procValidateTemplateChecksDelete");
            // These two names follow the alphabetical run above but are still emitted last,
            // because the iterator yields strictly in source order.
            yield return DropProcedureIfExists("procDeletPatchesByDevice");
            yield return DropProcedureIfExists("procGetDeployablePackagesByDeviceId");
        }

        /// <summary>
        /// Returns the text only and runs nothing; executing the SQL is left to whoever consumes
        /// the sequence.
        /// </summary>
        private static string DropProcedureIfExists(string procedureName)
        {
            // The verbatim interpolated string places the same name twice: inside the quoted
            // literal matched against sys.procedures.name and inside the bracketed identifier
            // after [dbo]. For "procGetActiveTechnicians" this gives IF EXISTS (SELECT * FROM
            // sys.procedures WHERE name = 'procGetActiveTechnicians') followed, on the next line,
            // by DROP PROCEDURE [dbo].[procGetActiveTechnicians]. The embedded line break and
            // leading spaces are part of the SQL text, which T-SQL treats as ordinary whitespace.
            return $@"IF EXISTS (SELECT * FROM sys.procedures WHERE name = '{procedureName}')
    DROP PROCEDURE [dbo].[{procedureName}]";
        }
    }
}
