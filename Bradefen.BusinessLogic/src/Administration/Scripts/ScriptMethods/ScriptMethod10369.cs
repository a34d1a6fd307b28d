/*
 * Runs "CreateTableTicketProcessTemplateFolderIfNotExists" from SQLScriptCollection3 under script
 * number 10369 and returns the helper's Result as it is.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10369 : IScriptMethod
    {
        public int ScriptNumber => 10369;

        public Version ApplicationVersion => new Version(2, 0, 32, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "CreateTableTicketProcessTemplateFolderIfNotExists");
        }
    }
}
