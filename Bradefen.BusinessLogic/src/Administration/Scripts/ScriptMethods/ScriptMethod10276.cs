/*
 * Runs the statement AddColumnIsOnlyInternalVisibleTohlpdsk_requestsTable and then hands
 * cvw_Tickets to the view helper, both from SQLScriptCollection2 under 10276. The view step
 * depends on the statement not returning Error, so the statement must stay before the view.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10276 : IScriptMethod
    {
        /// <summary>
        /// Both helper calls share this key.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10276; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 27, 12); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // One variable carries both results; after the check, the view's result overwrites it.
            Result result;

            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddColumnIsOnlyInternalVisibleTohlpdsk_requestsTable");
            // The view is recreated only after the statement succeeds, so it is never altered if
            // the statement fails.
            if (result.Status == ResultStatus.Error)
                return result;
            // The view's result becomes the step's result.
            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_Tickets");
            return result;
        }
    }
}
