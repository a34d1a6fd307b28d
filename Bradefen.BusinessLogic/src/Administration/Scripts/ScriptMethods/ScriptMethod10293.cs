/*
 * Runs script step 10293 by handing three view names in array order to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists, each with the View kind, SQLScriptCollection3
 * and script number 10293, and stops at the first failure.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10293 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,4);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10293;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            
            //add View
            string[] views = ["ContractLists", "ContractItemsContingent", "TimeArticleUnit"];
            foreach (var viewName in views)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, viewName);

                // Only ResultStatus.Error aborts the loop; for example, if ContractItemsContingent
                // fails, TimeArticleUnit is never attempted and that error is returned.
                if (result.Status == ResultStatus.Error) return result;
                
            }
            
            return Result.AsSuccess();
        }
    }
}
