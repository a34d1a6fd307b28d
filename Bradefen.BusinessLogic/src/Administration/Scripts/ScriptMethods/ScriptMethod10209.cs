/*
 * Hands the name cvw_ArticleSearch to CreateSpecialObjectAlterIfExists with the View kind and
 * SQLScriptCollection2 under script number 10209. It returns the helper's Result unchanged, Error
 * included.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10209 : IScriptMethod
    {
        public int ScriptNumber => 10209;

        public System.Version ApplicationVersion => new System.Version(2, 0, 25, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2,
                ScriptNumber, "cvw_ArticleSearch");
        }
    }
}
