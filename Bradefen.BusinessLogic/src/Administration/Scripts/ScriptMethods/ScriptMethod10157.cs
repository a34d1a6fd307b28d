/*
 * Passes cfn_CalculateReceiptSpecialPosition to CreateSpecialObjectAlterIfExists with the
 * ScalarFunction object kind from the second script collection, under script 10157.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10157 : IScriptMethod
    {
        public int ScriptNumber => 10157;

        public System.Version ApplicationVersion => new System.Version(2, 0, 21, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // ScalarFunction is chosen here, where the view scripts use View and
            // cfn_FormatArticleCaption uses TableFunction; the helper's Result is returned as it
            // is.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.ScalarFunction, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cfn_CalculateReceiptSpecialPosition");
        }
    }
}
