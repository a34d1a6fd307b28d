/*
 * Runs the statement CreateAnalyticsRights from SQLScriptCollection2 under 10278 and returns the
 * helper's result as the step's result.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10278 : IScriptMethod
    {
        /// <summary>
        /// The lookup key passed to the helper together with the statement name.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10278; }
        }

        public Version ApplicationVersion
        {
            // Same version as 10279, 2.0.27.13.
            get { return new Version(2, 0, 27, 13); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// Nothing is checked here; handling an Error status is left to whoever awaits the task.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Returns the statement's result unchanged.
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "CreateAnalyticsRights");
        }
    }
}
