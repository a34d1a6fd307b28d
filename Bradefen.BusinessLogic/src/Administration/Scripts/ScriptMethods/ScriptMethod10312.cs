using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10312 for version 2.0.28.15. It runs the named statement that adds a column to
    /// the account addresses table.
    /// </summary>
    internal class ScriptMethod10312 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,15);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10312;
        
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The statement's result is returned directly as the step's result.
            return await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "CreateColumnStateI3DOnAccountAddressesTable");
        }
    }
}
