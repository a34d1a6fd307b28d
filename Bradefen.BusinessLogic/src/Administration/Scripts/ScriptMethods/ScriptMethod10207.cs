/*
 * Hands four view names, MasterDataListItems, MasterDataList and their cvw_ counterparts, to
 * CreateSpecialObjectAlterIfExists with the View kind under script number 10207. They are handled
 * one at a time in array order, and the first Error result is returned.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10207 : IScriptMethod
    {
        public int ScriptNumber => 10207;

        public System.Version ApplicationVersion => new System.Version(2, 0, 24, 14);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The order is kept as written: an Error on MasterDataList, the second name, returns
            // before either cvw_ name is handed over.
            var viewObjects = new[] { "MasterDataListItems", "MasterDataList", "cvw_MasterDataListItems", "cvw_MasterDataList" };
            foreach (var viewObject in viewObjects)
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
