using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50130 : IScriptMethod
    {
        public int ScriptNumber { get { return 50130; } }
        public System.Version ApplicationVersion
        {
            get { return new System.Version(10, 0, 0, 21); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Bradefen.Interfaces.BL.Result> ExecuteScript(DAOSession session)
        {
            Result<int> result;
    
            // Holds a single name; the trailing comma adds no second entry, so the loop runs
            // exactly once.
            var commandTexts = new string[]
{

"MonitoringUserFilterSettings",
};

            foreach (string commandText in commandTexts)
            {
                result = await ScriptHelpers.ExecuteScriptStatement(
                    session,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                    this.ScriptNumber,
                    commandText);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // Runs only after the statement list has passed, and before any stored procedure step.
            result = await ScriptHelpers.ExecuteScriptStatement(
                    session,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                    this.ScriptNumber,
                    "MonitoringUpdate47");

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }


            // Three names handled as stored procedures in the listed order. An Error on the first
            // means the other two are skipped.
            var specialObjectsStoreProductures = new string[]
{
                "procGetMonitoringUserFilterSettingsByUser",
                "procGetAssetManagementDeviceOverview",
                "procGetAssetManagementCheckStatusReports"
};
            foreach (string specialObject in specialObjectsStoreProductures)
            {
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
                    session,
                    ScriptSpecialObjects.StoredProcedure,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                    this.ScriptNumber,
                    specialObject);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // Returned only when every stage avoided Error, replacing the last helper result.
            return Result.AsSuccess();
        }
    }
}
