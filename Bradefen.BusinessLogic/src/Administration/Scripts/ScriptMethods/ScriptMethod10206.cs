/*
 * Hands the name cfn_CalculateReceiptAmounts to CreateSpecialObjectAlterIfExists with the
 * TableFunction kind and SQLScriptCollection2 under script number 10206. It returns the helper's
 * Result unchanged, so an Error from the helper becomes the method's result.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10206 : IScriptMethod
    {
        public int ScriptNumber => 10206;

        public System.Version ApplicationVersion => new System.Version(2, 0, 25, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.TableFunction,
                ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cfn_CalculateReceiptAmounts");
        }
    }
}
