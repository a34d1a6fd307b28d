using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10317 for version 2.0.28.20. It runs one named statement that creates the group
    /// to contingent table.
    /// </summary>
    internal class ScriptMethod10317 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2, 0, 28, 20);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10317;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The statement's result is returned as the step's result.
            return await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "CreateTableGroupToContingent");
        }

    }
}
