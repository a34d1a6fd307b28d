/*
 * Hands six view names, in array order, to CreateSpecialObjectAlterIfExists with the View kind and
 * SQLScriptCollection2 under script number 10193. It stops at the first Error result and returns
 * it.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10193 : IScriptMethod
    {
        public int ScriptNumber => 10193;

        public System.Version ApplicationVersion => new System.Version(2, 0, 24, 8);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string[] viewObjects = new string[]
            {
                "ContractContingentInfo", "ContractContingentBooked", "ContractLists", "ContractListItems",
                "cvw_ContractHead", "cvw_ContractPos"
            };

            // Example: if the third name, ContractLists, yields Error, that result is returned and
            // the last three names are never handed over. The first two calls are not undone here.
            foreach (string viewObject in viewObjects)
            {
                var createViewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                    ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, viewObject);
                if (createViewResult.Status == ResultStatus.Error)
                {
                    return createViewResult;
                }
            }

            return Result.AsSuccess();
        }
    }
}
