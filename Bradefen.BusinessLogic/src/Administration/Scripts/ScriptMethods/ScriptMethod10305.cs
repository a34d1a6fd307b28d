/*
 * Runs script step 10305 as a single ExecuteScriptStatement call for
 * AddConfigIDAndSupplierI3DToSondervereinbarungTable in SQLScriptCollection3 under script number
 * 10305, passing the helper's Result straight back so the caller sees its status directly.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10305 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10305;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "AddConfigIDAndSupplierI3DToSondervereinbarungTable");
        }
    }
}
