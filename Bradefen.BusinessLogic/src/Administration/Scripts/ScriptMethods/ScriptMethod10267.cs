/*
 * Runs one named statement from SQLScriptCollection2, filed under script number 10267, as a
 * table-manipulation step tied to application version 2.0.27.5.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10267 : IScriptMethod
    {
        /// <summary>
        /// The number doubles as the key under which the statement is looked up in the collection.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10267; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 27, 5); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// Awaits the helper once and passes the session through unchanged.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The statement's result is returned unchanged, so a failure here becomes the step's
            // failure.
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "ChangeNameOfRightFinanzstatus");
        }
    }
}
