/*
 * Runs script step 10310 by passing eighteen view names from SQLScriptCollection3 to
 * CreateSpecialObjectAlterIfExists in array order. The names fall into three groups of six, offer,
 * pickup list and credit voucher, and within each group every view is followed by its LC-suffixed
 * counterpart, positions before VAT price split before head.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10310 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,12);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10310;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string[] views = ["cvw_OfferPos", "cvw_OfferPosLC", "cvw_OfferHeadVATPriceSplit", "cvw_OfferHeadVATPriceSplitLC", "cvw_OfferHead", "cvw_OfferHeadLC", "cvw_PickupListPos", "cvw_PickupListPosLC", "cvw_PickupListHeadVATPriceSplit", "cvw_PickupListHeadVATPriceSplitLC",
                "cvw_PickupListHead", "cvw_PickupListHeadLC", "cvw_CreditVoucherPos", "cvw_CreditVoucherPosLC", "cvw_CreditVoucherHeadVATPriceSplit", "cvw_CreditVoucherHeadVATPriceSplitLC", "cvw_CreditVoucherHead", "cvw_CreditVoucherHeadLC"];
            foreach (var viewName in views)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, viewName);

                // The first Error stops the loop, so, for example, a failure on the seventh name,
                // cvw_PickupListPos, leaves the remaining eleven untried.
                if (result.Status == ResultStatus.Error) return result;
                
            }

            
            return Result.AsSuccess();
        }

    }
}
