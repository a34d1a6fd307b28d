using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50127 : IScriptMethod
    {
        public int ScriptNumber { get { return 50127; } }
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
            // A one-name list of statements that runs before MonitoringUpdate44. New names would
            // run in array order at this point.
            var commandTexts = new string[]
{
                "AssetManagementProcessInformations"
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


            // Reached only if the statement list produced no Error. It runs before the view and
            // stored procedure stages.
            result = await ScriptHelpers.ExecuteScriptStatement(
                session,
                SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                this.ScriptNumber,
                "MonitoringUpdate44");

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }


            // Passed with ScriptSpecialObjects.View, so this entry is handled as a view and not as
            // a stored procedure.
            var specialObjects = new string[]
{
"cvw_MonitoringServiceSettingOverview"
};
            foreach (string specialObject in specialObjects)
            {
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
                    session,
                    ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                    this.ScriptNumber,
                    specialObject);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }


            // Two names handled as stored procedures in the listed order. An Error on the first
            // means the second is not attempted.
            var specialObjectsStoreProductures = new string[]
{
"procAssetManagementDeviceCrawlerOverview",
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

            // Returned only after all stages avoided Error, replacing the last helper result and
            // its int value.
            return Result.AsSuccess();
        }
    }
}
