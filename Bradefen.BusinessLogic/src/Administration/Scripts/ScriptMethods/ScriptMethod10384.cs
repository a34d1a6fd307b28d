/*
 * Runs CreateReferenceColumnForTicketTimer from SQLScriptCollection3 through
 * ScriptHelpers.ExecuteScriptStatement, as script 10384 for version 2.0.32.8.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10384 : IScriptMethod
    {
        public int ScriptNumber => 10384;

        public System.Version ApplicationVersion => new(2, 0, 32, 8);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// The helper receives the statement name together with the collection and ScriptNumber,
        /// and its Result is returned as is.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
            => await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "CreateReferenceColumnForTicketTimer");
    }
}
