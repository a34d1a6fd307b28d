/*
 * Passes four view names in list order to CreateSpecialObjectAlterIfExists with
 * SQLScriptCollection1 and this script's number: OfferItems, cvw_ArticleSearch,
 * cvw_ArticleSearchWarehouseQuantity and cvw_ProfitAndLossAccounts. The first result that is not
 * Success is returned and the rest are skipped. Otherwise a fresh success is returned.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10059 : IScriptMethod
    {
        public int ScriptNumber => 10059;

        public Version ApplicationVersion => new(2, 0, 13, 14);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // OfferItems comes first here and is passed again on its own by script 10060 under
            // that script's number.
            List<string> Scripts = new()
            {
                "OfferItems",
                "cvw_ArticleSearch",
                "cvw_ArticleSearchWarehouseQuantity",
                "cvw_ProfitAndLossAccounts"
            };

            foreach (var script in Scripts)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);

                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
