using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10138 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10138; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 20, 6); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // This statement runs before any view. On Error, none of the views or later statements
            // run.
            Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "MonitoringTableManipulation1");
            if (result.Status == ResultStatus.Error) {
                return result;
            }

            // These five views run after the first statement and before the second. If
            // "cvw_AssetManagementCheckConfigurationsOverview" fails, the device overview is
            // already processed, and the remaining three views plus both later statements are
            // skipped.
            string[] objects1 = new string[] {
                "cvw_AssetManagementDeviceOverview",
                "cvw_AssetManagementCheckConfigurationsOverview",
                "cvw_AssetManagementServiceConnectorLogOverview",
                "cvw_AssetManagementSnmpMibCheckOverview",
                "cvw_AssetManagementDevicesOverview"
            };

            foreach (string obj in objects1) {
                Result result2 = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, obj);
                if (result2.Status == ResultStatus.Error) {
                    return result2;
                }
            }
            // Runs only after all five views in the first list avoided Error.
            Result result3 = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "MonitoringTableManipulation2");
            if (result3.Status == ResultStatus.Error) {
                return result3;
            }
            // These two views sit between the second and third statements, so they run after
            // "MonitoringTableManipulation2" has succeeded and before
            // "MonitoringTableManipulation3".
            string[] objects2 = new string[] {
                "cvw_AssetManagementCheckReportsOverview",
                "cvw_AssetManagementCheckStatusReportsOverview"
            };

            foreach (string obj in objects2) {
                Result result4 = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, obj);
                if (result4.Status == ResultStatus.Error) {
                    return result4;
                }
            }

            // The last step. Its Error result is returned, while any other status ends in a fresh
            // success Result.
            Result result5 = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "MonitoringTableManipulation3");
            if (result5.Status == ResultStatus.Error) {
                return result5;
            }

            return Result.AsSuccess();
        }
    }
}
