/*
 * Runs DropAndCreateTableBookKeepingExportCustomInterfaceSettings from SQL script collection 3 as
 * script 10347. Its MethodKind is Script, and it returns the helper's Result unchanged.
 */
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Drop and create table BookKeepingExportCustomInterfaceSettings
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10347 : IScriptMethod
    {
        public int ScriptNumber => 10347;

        public Version ApplicationVersion => new Version(2, 0, 31, 1);

        /// <summary>
        /// Script is chosen here instead of TableManipulation, the same as script 10336.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.Script;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // One statement carries the whole work, so any Error status from the helper is the
            // final outcome.
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "DropAndCreateTableBookKeepingExportCustomInterfaceSettings");
        }
    }
}
