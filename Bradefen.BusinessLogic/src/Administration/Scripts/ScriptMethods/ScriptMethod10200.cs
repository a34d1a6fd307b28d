/*
 * Hands the name triToDoListeDel to CreateSpecialObjectAlterIfExists with the Trigger kind and
 * SQLScriptCollection2 under script number 10200, returning the helper's Result unchanged. It is
 * the only script here that passes the Trigger kind.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10200 : IScriptMethod
    {
        public int ScriptNumber => 10200;

        public System.Version ApplicationVersion => new System.Version(2, 0, 24, 10);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.Trigger, ScriptCollectionSource.SQLScriptCollection2,
                ScriptNumber, "triToDoListeDel");
        }
    }
}
