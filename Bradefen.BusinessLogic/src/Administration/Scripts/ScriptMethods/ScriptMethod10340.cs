/*
 * Runs AddColumnsToBookKeepingExportCustomInterfaceReceiptSettings from SQL script collection 3
 * under script number 10340. It returns the helper's Result as is, for version 2.0.31.1.
 */
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add new columns to CustomBookKeeping to surpass SQl Protocol issue
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10340 : IScriptMethod
    {
        public int ScriptNumber => 10340;

        public Version ApplicationVersion => new Version(2, 0, 31, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Only the statement name differs from the neighbouring single-statement scripts; the
            // collection and the way the script number is passed are the same.
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "AddColumnsToBookKeepingExportCustomInterfaceReceiptSettings");
        }
    }
}
