/*
 * Runs the one statement AddParentToAssetManagementApplicationClassifications from
 * SQLScriptCollection2 under script number 10192. It passes the helper's Result straight back to
 * the caller, Error status included.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10192 : IScriptMethod
    {
        public int ScriptNumber => 10192;

        public System.Version ApplicationVersion => new System.Version(2, 0, 24, 5);

        /// <summary>
        /// Marked as table manipulation, unlike 10191, which makes the same kind of helper call
        /// under SystemData.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddParentToAssetManagementApplicationClassifications");
        }
    }
}
