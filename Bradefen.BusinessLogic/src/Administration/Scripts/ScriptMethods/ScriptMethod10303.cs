using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10303 for version 2.0.28.7. It runs one named table-changing statement from the
    /// third script collection.
    /// </summary>
    internal class ScriptMethod10303 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10303;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The statement's result is returned directly as the step's result.
            return await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "ChangeSichbenuLoginIPToBeLonger");
        }
    }
}
