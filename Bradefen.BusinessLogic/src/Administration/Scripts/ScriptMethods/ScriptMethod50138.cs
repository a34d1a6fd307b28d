using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Adds columns to the deployment job table.
    /// </summary>
    internal class ScriptMethod50138 : IScriptMethod
    {
        public int ScriptNumber => 50138;

        public System.Version ApplicationVersion => new(10, 0, 3, 1);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> queryResult;

            string[] scriptStatements = new string[]
            {
                "AddColumnServiceConnectorI3DWhichGotItToPatchManagementDeployableJob",
                "AddColumnsForServiceConnectorInDeployableJobAssignedPackages"
            };

            // Array order is execution order. If the first statement errors, the second never
            // runs, and nothing here reverses the first.
            foreach (var statement in scriptStatements)
            {
                queryResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statement);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            // Reached only when no statement returned Error. Any other status counts as success,
            // and the helpers' int payloads are dropped.
            return Result.AsSuccess();
        }
    }
}
