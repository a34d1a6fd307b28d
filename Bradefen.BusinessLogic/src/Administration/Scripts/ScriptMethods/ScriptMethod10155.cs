/*
 * Runs the statement keyed UpdateTablePersonal from the second script collection for script 10155,
 * returning the helper's Result unchanged.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Alone among these scripts, this class also implements IBeforeLoginScriptMethod alongside
    /// IScriptMethod.
    /// </summary>
    internal class ScriptMethod10155 : IScriptMethod, IBeforeLoginScriptMethod
    {
        public int ScriptNumber => 10155;

        public System.Version ApplicationVersion => new System.Version(2, 0, 21, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "UpdateTablePersonal");
        }
    }
}
