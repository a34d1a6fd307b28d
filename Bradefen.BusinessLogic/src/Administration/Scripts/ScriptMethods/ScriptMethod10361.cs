/*
 * Runs three named statements from SQLScriptCollection3 under script number 10361, in order:
 * "AddFileNameToSpecialArticleToContractHead", "AddFileDataToSpecialArticleToContractHead", then
 * "DropTableSpecialArticleToContractImportHistory". It returns the first Result with status Error,
 * or success once all three have run.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10361 : IScriptMethod
    {
        public int ScriptNumber => 10361;

        public Version ApplicationVersion => new Version(2, 0, 31, 5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var scriptCollection = new List<string>
            {
                "AddFileNameToSpecialArticleToContractHead",
                "AddFileDataToSpecialArticleToContractHead",
                "DropTableSpecialArticleToContractImportHistory"
            };

            // Because the drop comes last, it runs only after both add statements report a status
            // other than Error. This method does not reverse statements that have already run.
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
