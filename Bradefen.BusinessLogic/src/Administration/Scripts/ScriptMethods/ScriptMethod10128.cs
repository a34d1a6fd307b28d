using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10128 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10128; }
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
            // Array order is execution order. If "CreditVoucherItems" reports Error,
            // "DeliveryListItems" is not attempted.
            string[] objects = new string[] {
                "CreditVoucherItems",
                "DeliveryListItems"
            };

            foreach (string obj in objects) {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, obj);
                // A non-Error status on both names falls through to a fresh success Result, and
                // the helpers' own Results are discarded.
                if (result.Status == ResultStatus.Error) {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
