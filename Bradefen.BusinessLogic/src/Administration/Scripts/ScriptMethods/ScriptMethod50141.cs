using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Recreate the view 'cvw_AssetManagementSnmpMibCheckOverview' and add the new column to the view
    /// </summary>
    internal class ScriptMethod50141 : IScriptMethod
    {
        public int ScriptNumber => 50141;

        public System.Version ApplicationVersion => new(10, 0, 3, 1);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> queryResult;

            queryResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate49");

            // An Error status is passed back with the helper's own result. Any other status falls
            // through to success.
            if (queryResult.Status == ResultStatus.Error)
            {
                return queryResult;
            }

            // A fresh success result replaces the helper's result, so its int value never reaches
            // the caller.
            return Result.AsSuccess();
        }
    }
}
