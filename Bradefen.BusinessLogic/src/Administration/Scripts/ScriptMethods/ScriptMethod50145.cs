/*
 * Runs the single Monitoring1 statement named in the array for script 50145, version 10.0.3.1. It
 * uses the array-and-loop pattern of the neighbouring scripts, so further names can be appended
 * and will run in order.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Fix the column name for ObjectId in eventlog
    /// </summary>
    internal class ScriptMethod50145 : IScriptMethod
    {
        public int ScriptNumber => 50145;

        public System.Version ApplicationVersion => new(10, 0, 3, 1);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> queryResult;

            string[] scriptStatements = new string[]
            {
                "FixNameAssetManagementEventLogDeviceId"
            };

            // An Error status returns the helper's result immediately. Any other status lets the
            // loop finish.
            foreach (var statement in scriptStatements)
            {
                queryResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statement);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            // Returns a new success result, so the helper's int value is not passed on.
            return Result.AsSuccess();
        }
    }
}
