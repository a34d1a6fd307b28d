/*
 * Applies three views through the alter-if-exists helper, then runs one index statement, all under
 * script number 10251 from the second script collection.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMetho10251 : IScriptMethod
{
    public int ScriptNumber => 10251;
    public System.Version ApplicationVersion => new(2, 0, 26, 7);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        // Views are handled in list order.
        var lstViews = new List<string>
        {
            "cvw_BookKeepingReceipts",
            "cvw_EmployeeHelpdeskTimerStatistic",
            "cvw_ScheduleOverview"
        };

        foreach (var strView in lstViews)
        {
            var resultView = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strView);
            // An Error on any view returns at once, so the index statement is never reached.
            if (resultView.Status == ResultStatus.Error)
            {
                return resultView;
            }
        }

        // The index statement's result is returned as is, so its status, whatever it is, becomes
        // this script's outcome.
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "CreateIndexOnTerminplanungAndTerminplanungPersonTable");
    }
}
