/*
 * Runs the named statement ChangeChecklistsTableColumns from SQLScriptCollection2 under script
 * number 10199. It returns whatever Result the helper produces, Error included, without inspecting
 * it.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10199 : IScriptMethod
    {
        public int ScriptNumber => 10199;

        public System.Version ApplicationVersion => new System.Version(2, 0, 24, 9);

        /// <summary>
        /// Same kind and version as 10196 through 10198.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "ChangeChecklistsTableColumns");
        }
    }
}
