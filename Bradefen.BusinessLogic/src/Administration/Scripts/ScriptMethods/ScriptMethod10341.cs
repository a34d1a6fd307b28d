/*
 * Runs the statement AddDateFormatAndDecimalSeparatorColumnsCustomInterfaceReceiptSettings from
 * SQL script collection 3 as script 10341. The helper's Result is returned directly to the caller.
 */
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add new columns to CustomBookKeeping for L-Columns
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10341 : IScriptMethod
    {
        public int ScriptNumber => 10341;

        public Version ApplicationVersion => new Version(2, 0, 31, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "AddDateFormatAndDecimalSeparatorColumnsCustomInterfaceReceiptSettings");
        }
    }
}
