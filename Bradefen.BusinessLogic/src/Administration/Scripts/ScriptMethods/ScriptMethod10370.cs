/*
 * Runs "CreateBookKeepingAccountSystemsTable" and then "CreateBookKeepingAccountsTable" from
 * SQLScriptCollection3 under script number 10370. It stops at and returns the first Result whose
 * status is Error.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10370 : IScriptMethod
    {
        public int ScriptNumber => 10370;

        public Version ApplicationVersion => new Version(2, 0, 32, 3);

        /// <summary>
        /// This class reports ScriptMethodKind.Script rather than TableManipulation.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.Script;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var scriptCollection = new List<string>
            {
                "CreateBookKeepingAccountSystemsTable",
                "CreateBookKeepingAccountsTable"
            };

            // List order decides execution order; the second statement runs only when the first
            // did not report Error.
            foreach (string statementName in scriptCollection)
            {
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3,
                    ScriptNumber, statementName);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
