/*
 * Creates or alters the views "ContractLists" and "cvw_ContractHead", in that order, through
 * ScriptHelpers.CreateSpecialObjectAlterIfExists with the View kind and SQLScriptCollection3 under
 * script number 10357.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10357 : IScriptMethod
    {
        public int ScriptNumber => 10357;

        public Version ApplicationVersion => new Version(2, 0, 31, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var viewNames = new List<string>
            {
                "ContractLists",
                "cvw_ContractHead"
            };

            // The first Error result ends the loop and is returned, so a failure on
            // "ContractLists" leaves "cvw_ContractHead" untouched. Other statuses are ignored, and
            // the method ends with a fresh success.
            foreach (string viewName in viewNames)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection3,
                    ScriptNumber, viewName);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
