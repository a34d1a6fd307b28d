using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10316 for version 2.0.28.20. It runs one named statement that adds the asset
    /// management columns.
    /// </summary>
    internal class ScriptMethod10316 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2, 0, 28, 20);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10316;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The statement's result is returned as the step's result.
            return await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "AddAssetManagementColumns");
        }

    }
}
