/*
 * Runs script step 10299 by passing four credit voucher view names, the two item views before the
 * two head views, to CreateSpecialObjectAlterIfExists in array order with SQLScriptCollection3 and
 * script number 10299.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10299 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,6);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10299;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            //add View
            string[] views = ["CreditVoucherItems", "CreditVoucherItemVersions", "CreditVouchers", "CreditVoucherVersions"];
            foreach (var viewName in views)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, viewName);

                // The first result with ResultStatus.Error is returned immediately, so with four
                // names at most four helper calls are made and any names after a failure are
                // skipped.
                if (result.Status == ResultStatus.Error) return result;
                
            }

            
            return Result.AsSuccess();

        }
    }
}
