/*
 * Runs five statements from SQLScriptCollection3 under script number 10368, in list order. Each
 * one is named for a column change on SpecialArticleToContractHead or SpecialArticleToContractPos.
 * The first Result with status Error is returned at once, and if none fails the method returns a
 * fresh success.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10368 : IScriptMethod
    {
        public int ScriptNumber => 10368;

        public Version ApplicationVersion => new Version(2, 0, 32, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession daoSession)
        {
            var scriptCollection = new List<string>
            {
                "MakeBillingDateValidFromNotNullSpecialArticleToContractHead",
                "MakeCreatedByPersonalI3DNotNullSpecialArticleToContractHead",
                "MakeCreatedDateNotNullSpecialArticleToContractHead",
                "MakeArticleI3DNullSpecialArticleToContractPos",
                "DropInvoicePosI3DFromSpecialArticleToContractPos"
            };

            // A failure partway leaves the earlier statements applied and the later ones unrun. A
            // rerun of this method starts again from the first name in the list.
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
