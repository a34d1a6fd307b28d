/*
 * Runs script step 10306 by sending the one-element view list cvw_AccountSearchAcc, the same view
 * step 10300 handles, through CreateSpecialObjectAlterIfExists with SQLScriptCollection3 and
 * script number 10306.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10306 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10306;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string[] views = ["cvw_AccountSearchAcc"];
            foreach (var viewName in views)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, viewName);

                // An Error result is returned at once; otherwise the single iteration ends and
                // success is reported.
                if (result.Status == ResultStatus.Error) return result;
                
            }

            
            return Result.AsSuccess();
        }
    }
}
