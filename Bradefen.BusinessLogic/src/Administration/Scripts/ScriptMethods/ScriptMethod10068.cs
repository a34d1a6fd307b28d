/*
 * Works through nine view names, then one stored procedure, then one plain statement, each taken
 * from SQLScriptCollection1 under script number 10068. The views go to
 * CreateSpecialObjectAlterIfExists with the View kind, spr_SocialMediaComment with the
 * StoredProcedure kind, and CreateApplicationSettings goes to ExecuteScriptStatement. Any status
 * other than Success stops the sequence at once and that Result is returned, so later objects are
 * left untouched.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10068 : IScriptMethod
    {
        public int ScriptNumber => 10068;
        public Version ApplicationVersion => new(2, 0, 14, 5);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string[] viewNames = new string[] {
                   "cvw_Tickets",
                   "cvw_OfferPos",
                   "cvw_OrderPos",
                   "cvw_DeliveryListPos",
                   "cvw_PickupListPos",
                   "cvw_InvoicePos",
                   "cvw_CreditVoucherPos",
                   "cvw_InvoiceHead",
                   "cvw_CreditVoucherHead"
               };

            // Views are handled strictly in array order. For example, a failure on cvw_InvoicePos
            // leaves cvw_CreditVoucherPos, cvw_InvoiceHead, cvw_CreditVoucherHead and everything
            // after the loop unrun.
            foreach (string viewName in viewNames)
            {
                var innerResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, viewName);
                if (innerResult.Status != ResultStatus.Success)
                    return innerResult;
            }

            // Procedure - spr_SocialMediaComment
            Result<int> result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure,
                 ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "spr_SocialMediaComment");
            if (result.Status != ResultStatus.Success)
                return result;

            // This runs only after every view and the procedure have returned Success.
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "CreateApplicationSettings");
            if (result.Status != ResultStatus.Success)
                return result;

            return Result.AsSuccess();
        }
    }
}
