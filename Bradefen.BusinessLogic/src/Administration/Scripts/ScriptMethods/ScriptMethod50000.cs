/*
 * Applies monitoring schema changes for script 50000 by running its own ordered sequence against
 * SQLScriptCollectionMonitoring1 rather than relying on a base class. The order is one update
 * statement, then two table statements, then two views, then four stored procedures. Each
 * ScriptHelpers call receives the same session, collection and ScriptNumber. The first Error
 * result is returned at once, and every later step is skipped.
 */
using System;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Implements IScriptMethod directly, so it has no ScriptCollection property. The collection is
    /// passed explicitly on every helper call instead.
    /// </summary>
    class ScriptMethod50000 : IScriptMethod
    {
        public int ScriptNumber => 50000;

        public Version ApplicationVersion => new Version(2, 0, 25, 6);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            // MonitoringUpdate05 runs first. If it fails, its error result is returned and no
            // table, view or procedure step runs.
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate05");

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // These names go through ExecuteScriptStatement like the update above, one call each
            // in array order.
            var tables = new string[]
            {
                "DeployableJobs",
                "DeployablePackageLogs",
            };

            foreach (var table in tables)
            {
                result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, table);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            var views = new string[]
            {
                "cvw_DeployablePackageOverview",
                "cvw_MonitoringServiceSettingOverview",
            };

            foreach (var view in views)
            {
                // Views use CreateSpecialObjectAlterIfExists with ScriptSpecialObjects.View. An
                // error on either view also skips the whole procedure list.
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, view);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            var procedures = new string[]
            {
                "procGetDeployablePackagesByDeviceId",
                "procAssetManagementDeviceCrawlerOverview",
                "procDeleteDeviceDetails",
                "procDeviceCheckStatusThroughPaging",
            };

            foreach (var procedure in procedures)
            {
                // Procedures are handled last, through the same helper with
                // ScriptSpecialObjects.StoredProcedure, stopping at the first error.
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedure);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // A new success result is returned. Any non-Error status from an earlier step is not
            // passed on.
            return Result.AsSuccess();
        }
    }
}
