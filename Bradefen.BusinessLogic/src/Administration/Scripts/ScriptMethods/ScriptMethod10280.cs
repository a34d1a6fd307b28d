/*
 * Runs the statement CreateTableAbholProvIfNotExists from SQLScriptCollection2 under 10280 and
 * returns the helper's result.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10280 : IScriptMethod
    {
        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 27, 14); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// Passed as the key so the helper finds this step's statement in the collection.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10280; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Runs one named statement; its result is returned unchanged.
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "CreateTableAbholProvIfNotExists");
        }
    }
}
