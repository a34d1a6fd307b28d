using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10198 creates the recurrence week-day table through a single script. It runs
    /// after the recurrence table created in 10197, which it presumably accompanies.
    /// </summary>
    internal class ScriptMethod10198 : IScriptMethod
    {
        public int ScriptNumber => 10198;

        public System.Version ApplicationVersion => new System.Version(2, 0, 24, 9);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "CreateTableChecklistRecurrenceWeekDays");
        }
    }
}
