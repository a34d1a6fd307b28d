/*
 * Passes cvw_BookKeepingReceipts to CreateSpecialObjectAlterIfExists as a view from the second
 * script collection under script 10156.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{

    internal class ScriptMethod10156 : IScriptMethod
    {
        public int ScriptNumber => 10156;

        public System.Version ApplicationVersion => new System.Version(2, 0, 21, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The helper's Result is returned unchanged, so an Error status there becomes this
            // script's result.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_BookKeepingReceipts");
        }
    }
}
