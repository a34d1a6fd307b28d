/*
 * Runs one named SQL statement, AlterTableInventurLieferscheineAddWarehouseI3D, from the second
 * script collection under script number 10142 and reports the outcome as a Result.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10142 : IScriptMethod
    {
        public int ScriptNumber => 10142;

        public System.Version ApplicationVersion => new System.Version(2,0,20,7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var resultExecuteScriptStatement = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AlterTableInventurLieferscheineAddWarehouseI3D");
            // Only an Error status stops the method early; any other status from the helper is
            // dropped, and a fresh success result is returned at the end instead.
            if (resultExecuteScriptStatement.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement;
            }

            return Result.AsSuccess();
        }
    }
}
