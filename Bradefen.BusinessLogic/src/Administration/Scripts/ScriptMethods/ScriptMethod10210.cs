/*
 * Runs a chain of steps under script number 10210, all against SQLScriptCollection2. It runs the
 * statement MonitoringUpdate03, then one statement per name in tables, then two table functions,
 * seven views and seven stored procedures, and last the statement MonitoringSnmpInsertUpdate01.
 * Each step starts only after the previous one finished without an Error status. The first Error
 * result is returned unchanged, so later groups are skipped, and nothing here undoes steps that
 * already ran.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10210 : IScriptMethod
    {
        public int ScriptNumber => 10210;

        public System.Version ApplicationVersion => new System.Version(2, 0, 25, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "MonitoringUpdate03");
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // These names are passed to ExecuteScriptStatement, not to
            // CreateSpecialObjectAlterIfExists, so each one serves as a statement name. The two
            // run in array order, and an Error on the first skips the second.
            var tables = new[] { "AssetManagementLoginFailedChecks", "AssetManagementPerformanceChecks" };

            foreach (var item in tables)
            {
                var deleteAlterTableResult = await ScriptHelpers.ExecuteScriptStatement(session,
                    ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                if (deleteAlterTableResult.Status == ResultStatus.Error)
                {
                    return deleteAlterTableResult;
                }
            }

            // Both go with the TableFunction kind; cfn_LastActionCheckResultStatusDetails is
            // handed over before cfn_LastActionCheckResultStatus.
            var functions = new[] { "cfn_LastActionCheckResultStatusDetails", "cfn_LastActionCheckResultStatus" };

            foreach (var item in functions)
            {
                var createOrAlterFunctionResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                    ScriptSpecialObjects.TableFunction, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                if (createOrAlterFunctionResult.Status == ResultStatus.Error)
                {
                    return createOrAlterFunctionResult;
                }
            }

            // Handled after the functions and before the procedures.
            // cvw_AssetManagementSnmpMibOverview and cvw_AssetManagementSnmpMibCheckOverview are
            // also passed by 10189, whose ApplicationVersion is 2.0.24.9.
            var viewObjects = new[]
            {
                "cvw_AssetManagementCrawlerConfigurationsOverview", "cvw_AssetManagementCheckStatusReportsOverview",
                "cvw_AssetManagementDeviceOverview", "cvw_AssetManagementSnmpMibOverview",
                "cvw_AssetManagementSnmpMibCheckOverview", "cvw_DeviceHelpdeskOverviews", "cvw_AssetManagementCheckSnmpResultOverview"
            };

            foreach (var item in viewObjects)
            {
                var createViewOrProcedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                    ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                if (createViewOrProcedureResult.Status == ResultStatus.Error)
                {
                    return createViewOrProcedureResult;
                }
            }

            // procDeviceCheckStatusThroughPaging is also passed by 10189. Example: an Error on the
            // third name returns before the remaining four procedures and the final statement run.
            var storedProcedures = new[]
            {
                "procDeviceCheckResults", "procCheckDuplicateConfigureValue", "procDeviceCheckStatusThroughPaging",
                "procGetAssetManagementCheckResult", "procGetCheckStatusInformation", "procInsertAssetManagementCheckResultsHistory",
                "procInsertAssetManagementCheckStatusReports"
            };

            foreach (var item in storedProcedures)
            {
                var createViewOrProcedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                    ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                if (createViewOrProcedureResult.Status == ResultStatus.Error)
                {
                    return createViewOrProcedureResult;
                }
            }

            // Runs last, after all seven procedures succeeded. It reuses the result variable that
            // first held MonitoringUpdate03's result.
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "MonitoringSnmpInsertUpdate01");
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // A fresh success Result is returned rather than the last statement's result.
            return Result.AsSuccess();
        }
    }
}
