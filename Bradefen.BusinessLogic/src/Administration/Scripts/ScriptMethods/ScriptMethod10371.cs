/*
 * Runs "DropColumnOfSumFromOfferImportSettings" and then "DropSumRowFromOfferImportSettings" from
 * SQLScriptCollection3 under script number 10371. The first Result with status Error is returned;
 * otherwise a fresh success is returned and any non-error statuses along the way are dropped.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10371 : IScriptMethod
    {
        public int ScriptNumber => 10371;

        public Version ApplicationVersion => new Version(2, 0, 32, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession daoSession)
        {
            var scriptCollection = new List<string>
            {
                "DropColumnOfSumFromOfferImportSettings",
                "DropSumRowFromOfferImportSettings"
            };

            // If the first statement fails the second never runs, and the loop makes no attempt to
            // undo earlier work.
            foreach (string statementName in scriptCollection)
            {
                var result = await ScriptHelpers.ExecuteScriptStatement(daoSession, ScriptCollectionSource.SQLScriptCollection3,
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
