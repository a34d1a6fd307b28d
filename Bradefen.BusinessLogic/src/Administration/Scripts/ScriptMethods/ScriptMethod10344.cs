/*
 * Runs the statement SyncCreatedFieldsFromAccountsToKundenTable from SQL script collection 3 under
 * script number 10344 for version 2.0.30.9. It returns the helper's Result as produced.
 */
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// SyncCreatedFieldFromAccountsToKundenTable
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10344 : IScriptMethod
    {
        public int ScriptNumber => 10344;

        public Version ApplicationVersion => new Version(2, 0, 30, 9);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The name passed here is the one the helper looks up in the collection.
            return await ScriptHelpers.ExecuteScriptStatement(session,
                                             SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                             ScriptNumber,
                                             "SyncCreatedFieldsFromAccountsToKundenTable");
        }
    }
}
