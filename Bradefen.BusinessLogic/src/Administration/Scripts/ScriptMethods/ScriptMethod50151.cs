using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Procedure changes for the check page
    /// </summary>
    internal class ScriptMethod50151 : IScriptMethod
    {
        public int ScriptNumber => 50151;

        public System.Version ApplicationVersion => new(10, 0, 3, 1);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> queryResult;

            string[] specialObjects = new string[]
            {
                "procGetDeviceLastConnectInformation",
                "procGetCheckResultHistoryDataByConfigurationID",
                "procGetCheckResultDataByDevice",
                "procGetAssetManagementCheckStatusReports",
                "procCheckDuplicateConfigureValue",
            };

            // Listed order is execution order. An Error on, say, the third procedure returns at
            // once and leaves the last two unprocessed, while the first two stay processed.
            foreach (var specialObject in specialObjects)
            {
                queryResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, specialObject);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            // Success means all five calls avoided Error. The helpers' int values are dropped.
            return Result.AsSuccess();
        }
    }
}
