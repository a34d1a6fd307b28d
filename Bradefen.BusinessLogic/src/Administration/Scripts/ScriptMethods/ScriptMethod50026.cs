/*
 * Runs two named update statements in turn, then passes one view and five stored procedure names
 * to ScriptHelpers.CreateSpecialObjectAlterIfExists. All of them come from the first monitoring
 * script collection and are tagged with script number 50026. Each step checks its result and
 * returns the first error as is, so nothing after a failed step runs and nothing already run is
 * undone here. Success is returned only when all eight calls report a status other than Error.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50026 : IScriptMethod
    {
        public int ScriptNumber => 50026;

        public Version ApplicationVersion => new Version(10, 0, 0, 13);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // MonitoringUpdate17 must succeed before MonitoringUpdate18 is tried.
            var updateScriptResult1 = await ScriptHelpers.ExecuteScriptStatement(session,
                ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate17");

            if (updateScriptResult1.Status == ResultStatus.Error)
            {
                return updateScriptResult1;
            }

            var updateScriptResult2 = await ScriptHelpers.ExecuteScriptStatement(session,
                ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate18");

            if (updateScriptResult2.Status == ResultStatus.Error)
            {
                return updateScriptResult2;
            }


            // Views are handled before the procedures, and each name is passed with the View kind.
            var viewScriptNames = new string[] { "cvw_AssetManagementCheckStatusReportsOverview" };

            foreach (var scriptName in viewScriptNames)
            {
                var fooResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, 
                    ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
                if (fooResult.Status == ResultStatus.Error)
                {
                    return fooResult;
                }
            }

            // Five procedure names, run in the listed order. If the third fails, the fourth and
            // fifth are never submitted.
            var procScriptNames = new string[] { "procDeviceCheckStatusThroughPaging", "procGetActiveTechnicians", "procGetCheckStatusInformation", "procGetAssetManagementCheckStatusReports", "procDeleteAssetManagementSnmpMibDetails" };

            foreach (var scriptName in procScriptNames)
            {
                var fooResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure,
                    ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
                if (fooResult.Status == ResultStatus.Error)
                {
                    return fooResult;
                }
            }

            return Result.AsSuccess();

        }
    }
}
