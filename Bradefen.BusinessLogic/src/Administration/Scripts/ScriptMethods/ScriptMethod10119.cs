/*
 * Passes six names, one at a time and in array order, to CreateSpecialObjectAlterIfExists with the
 * View kind for script 10119, stopping at the first Error result.
 */
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10119 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10119; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 20, 0); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Array order is execution order. If "DeliveryLists" fails, "Offers" and "Orders" have
            // already been handled, the last three are never attempted, and nothing here undoes
            // the first two.
            string[] objects = new string[] {
                "Offers",
                "Orders",
                "DeliveryLists",
                "Invoices",
                "PickupLists",
                "CreditVouchers"
            };

            foreach (string obj in objects) {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, obj);
                // Only Error ends the loop early. Any other status lets the next name run, and the
                // method still finishes with a fresh success Result.
                if (result.Status == ResultStatus.Error) {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
