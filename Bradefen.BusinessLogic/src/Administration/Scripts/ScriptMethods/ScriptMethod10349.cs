/*
 * Runs the statement CreateAccountAddressBookKeepingNumberColumn from SQL script collection 3
 * under script number 10349 for version 2.0.31.1. It returns the helper's Result unchanged.
 */
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add the account Address bookkeeping number column
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10349 : IScriptMethod
    {
        public int ScriptNumber => 10349;

        public Version ApplicationVersion => new Version(2, 0, 31, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // This is a single call with no loop, so the helper's status, whether success or
            // Error, becomes the script's outcome.
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "CreateAccountAddressBookKeepingNumberColumn");
        }
    }
}
