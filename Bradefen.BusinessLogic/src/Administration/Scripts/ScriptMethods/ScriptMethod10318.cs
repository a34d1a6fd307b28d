/*
 * Runs script step 10318 by passing the views OrderItems and OrderItemVersions in that order to
 * CreateSpecialObjectAlterIfExists with SQLScriptCollection3 and script number 10318.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10318 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,22);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10318;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string[] views = ["OrderItems", "OrderItemVersions"];
            foreach (var viewName in views)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, viewName);

                // An Error on OrderItems returns before OrderItemVersions is tried; only when
                // neither call reports Error does the step report success.
                if (result.Status == ResultStatus.Error) return result;
                
            }

            
            return Result.AsSuccess();
        }
    }
}
