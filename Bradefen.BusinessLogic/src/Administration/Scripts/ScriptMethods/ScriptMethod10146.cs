/*
 * Passes cfn_FormatArticleCaption to CreateSpecialObjectAlterIfExists with the TableFunction
 * object kind, drawing from the second script collection under script 10146.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10146 : IScriptMethod
    {
        public int ScriptNumber => 10146;

        public System.Version ApplicationVersion => new System.Version(2, 0, 21, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Unlike the view scripts, the object kind here is TableFunction; the helper's Result
            // is returned without any status check.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.TableFunction, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cfn_FormatArticleCaption");
        }
    }
}
