/*
 * Runs the statement "AddMaterialGroupManagementToReportGroupParametersTable" from
 * SQLScriptCollection1 as script 10136, with the TableManipulation kind.
 */
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10136 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10136; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(100, 0, 0, 0); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// No status check happens here, so the helper's Result goes back to the caller as
        /// produced.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "AddMaterialGroupManagementToReportGroupParametersTable");
        }
    }
}
