/*
 * Runs script step 10292 by passing four view names, one after another, to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists with the View kind, SQLScriptCollection3 and this
 * script's number.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10292 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,4);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10292;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            
            string[] views = ["Invoices", "InvoiceVersions", "DeliveryLists", "DeliveryListVersions"];
            foreach (var viewName in views)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, viewName);

                // The first Error result ends the step, and this method does nothing to undo views
                // handled earlier in the array; any other status lets the loop continue.
                if (result.Status == ResultStatus.Error) return result;
                
            }
            
            return Result.AsSuccess();
        }
    }
}
