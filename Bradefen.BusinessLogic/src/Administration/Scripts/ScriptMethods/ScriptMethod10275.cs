/*
 * Runs the single statement AddColumnCommentToBankverbindungenTable from SQLScriptCollection2
 * under 10275 and returns whatever the helper reports.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10275 : IScriptMethod
    {
        /// <summary>
        /// The helper receives this number as the lookup key, so it must match the statement's
        /// entry in the collection.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10275; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 27, 12); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// The helper is awaited once, and no other work follows.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The statement's result, success or failure, is the step's result.
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddColumnCommentToBankverbindungenTable");
        }
    }
}
