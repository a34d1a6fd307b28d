/*
 * Runs two named statements from SQLScriptCollection3 under script number 10355, first
 * "DropForeignIDFromSpecialArticleToContractHead" and then
 * "AddExternalIDToSpecialArticleToContractHead". The loop stops at the first Result whose status
 * is Error and returns it, and otherwise the method reports success.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10355 : IScriptMethod
    {
        public int ScriptNumber => 10355;

        public Version ApplicationVersion => new Version(2, 0, 31, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var scriptCollection = new List<string>
            {
                "DropForeignIDFromSpecialArticleToContractHead",
                "AddExternalIDToSpecialArticleToContractHead"
            };

            // Statements run in list order, so if the drop fails the add never runs, and nothing
            // here undoes a statement that already ran.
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
