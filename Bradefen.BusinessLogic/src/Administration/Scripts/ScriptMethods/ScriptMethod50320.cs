/*
 * Runs the one named table-manipulation statement for script 50320 from the
 * SQLScriptCollectionMonitoring2 collection through ScriptHelpers.ExecuteScriptStatement, using
 * the caller's DAO session.
 */
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50320 : IScriptMethod
    {
        public int ScriptNumber => 50320;

        public System.Version ApplicationVersion => new System.Version(10, 26, 0, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAO.DAOSession session)
        {
            string[] scripts =
            {
                "DocumentationPageOldVersionsAddSortOrder",
            };

            foreach (string script in scripts)
            {
                Result<int> result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, this.ScriptNumber, script);

                // Only ResultStatus.Error stops the loop, and that result is returned unchanged;
                // any other status moves on, and success is reported once every name has run.
                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
