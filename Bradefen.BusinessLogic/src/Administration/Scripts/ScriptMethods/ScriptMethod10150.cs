/*
 * Runs the single statement keyed AddIstVorschauParameterToReceiptGroups from the second script
 * collection for script 10150, classed as SystemData.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10150 : IScriptMethod
    {
        public int ScriptNumber => 10150;

        public System.Version ApplicationVersion => new System.Version(2, 0, 21, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Returns the helper's Result directly, so callers see its exact status rather than a
            // normalized success.
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddIstVorschauParameterToReceiptGroups");
        }
    }
}
