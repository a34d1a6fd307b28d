/*
 * Passes four view names, from cvw_DeliveryListPos to cvw_CreditVoucherPos, to
 * CreateSpecialObjectAlterIfExists with the View kind, SQLScriptCollection1 and script number
 * 10079, under version 2.0.15.0. They run in array order, and the first Result whose Status is not
 * Success is returned, leaving the later views untouched. Four successes yield a new success
 * Result.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10079 : IScriptMethod
    {
        public int ScriptNumber => 10079;
        public Version ApplicationVersion => new(2, 0, 15, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;
            string[] viewNames = new string[] {
                "cvw_DeliveryListPos",
                "cvw_PickupListPos",
                "cvw_InvoicePos",
                "cvw_CreditVoucherPos"
            };

            foreach (string viewName in viewNames)
            {
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, viewName);
                if (result.Status != ResultStatus.Success)
                    return result;
            }

            return Result.AsSuccess();
        }
    }
}
