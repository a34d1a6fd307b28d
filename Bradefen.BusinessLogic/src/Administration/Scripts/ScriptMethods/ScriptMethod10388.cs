/*
 * Creates or alters the views cvw_AccountSearch and then cvw_AccountSearchAcc from
 * SQLScriptCollection3, and stops at the first view whose helper call reports an error.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10388 : IScriptMethod
    {
        public int ScriptNumber => 10388;

        public System.Version ApplicationVersion => new(2, 0, 32, 12);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The views are applied in the order of this array.
            var views = new string[]
            {
                "cvw_AccountSearch",
                "cvw_AccountSearchAcc"
            };

            foreach (var view in views)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, view);

                // Only ResultStatus.Error ends the loop, and any other status moves on to the next
                // view. For example, if cvw_AccountSearch fails, its Result is returned and
                // cvw_AccountSearchAcc is never attempted.
                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // This line is reached only when neither view reported Error, so a fresh success
            // Result is returned rather than the last helper result.
            return Result.AsSuccess();
        }
    }
}
