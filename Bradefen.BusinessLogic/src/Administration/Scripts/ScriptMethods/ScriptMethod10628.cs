/*
 * Runs script 10628 without the base class. ExecuteScript passes the session,
 * SQLScriptCollection3, this script number and one statement name to ScriptHelpers, then returns
 * the helper's Result.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10628 : IScriptMethod
    {
        public int ScriptNumber => 10628;

        public Version ApplicationVersion => new Version(2, 0, 1901, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAO.DAOSession session)
        {
            // Awaiting hands the helper's Result back unchanged, and any exception the helper
            // throws surfaces to the caller of ExecuteScript.
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "AddWorkflowProcessI3DTooWorkflowTables");
        }
    }
}
