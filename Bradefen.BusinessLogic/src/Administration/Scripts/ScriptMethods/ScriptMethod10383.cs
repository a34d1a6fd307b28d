using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10383 : IScriptMethod
    {
        public int ScriptNumber => 10383;

        public System.Version ApplicationVersion => new(2, 0, 32, 7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Nothing checks the status here; whatever Result ScriptHelpers.ExecuteScriptStatement
        /// produces becomes this script's result.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
            => await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "AddNewReportParametersToOutgoingPaymentsReportGroup");
    }
}
