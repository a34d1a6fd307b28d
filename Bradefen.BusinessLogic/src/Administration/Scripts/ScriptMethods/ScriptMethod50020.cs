/*
 * Upgrade step 50020 runs two named statements from the monitoring script collection in listed
 * order, looked up under its own script number. It returns the first error result unchanged, or
 * success when both pass.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50020 : IScriptMethod
    {
        public int ScriptNumber => 50020;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 11);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Statements
            string[] updateStatements = new string[]
            {
                "AddTableReport_ReportQueries",
                "AddTableReport_Reports"
            };

            // Report queries run before reports. A failure returns at once without running the
            // second statement.
            foreach (var statementName in updateStatements)
            {
                // Each call gets the same session. A statement that already ran is not undone if a
                // later one fails.
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statementName);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // Only statuses other than Error get this far, so any other status counts as success.
            return Result.AsSuccess();
        }
    }
}
