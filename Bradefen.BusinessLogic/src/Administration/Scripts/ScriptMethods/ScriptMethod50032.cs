/*
 * Runs one named SQL script from the first monitoring collection through ScriptHelpers, passing
 * this step's number along, and hands back the helper's result unchanged when its status is Error.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 50032. It runs the script that updates the planner tables and reports success
    /// unless that script fails.
    /// </summary>
    internal class ScriptMethod50032 : IScriptMethod
    {
        public int ScriptNumber => 50032;

        public Version ApplicationVersion => new Version(2, 0, 34, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var updateScriptResult1 = await ScriptHelpers.ExecuteScriptStatement(session,
                ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "UpdateItPlannerTablesToV9");

            // Only an Error status ends the step early; any other status falls through, and the
            // step reports a fresh success rather than the script's own result.
            if (updateScriptResult1.Status == ResultStatus.Error)
            {
                return updateScriptResult1;
            }



            return Result.AsSuccess();

        }
    }
}
