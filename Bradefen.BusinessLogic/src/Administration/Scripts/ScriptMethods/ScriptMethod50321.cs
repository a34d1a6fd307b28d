/*
 * Executes the single statement listed in scripts against SQLScriptCollectionMonitoring2 as script
 * 50321, handing the caller's session straight to the helper.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50321 : IScriptMethod
    {
        public int ScriptNumber => 50321;

        public System.Version ApplicationVersion => new System.Version(10, 26, 0, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string[] scripts =
            {
                "InitializeNewAdTables",
            };

            foreach (var script in scripts)
            {
                // The helper receives both ScriptNumber and the statement name. An Error result
                // ends the method at once and is returned as is; otherwise the method reports
                // success after the loop.
                Result<int> result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, this.ScriptNumber, script);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
