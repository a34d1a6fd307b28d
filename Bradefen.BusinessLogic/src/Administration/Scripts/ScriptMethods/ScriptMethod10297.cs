using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10297 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10297;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            
            //add View
            string[] views = ["Invoices", "InvoiceVersions"];
            foreach (var viewName in views)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, viewName);

                // An Error on Invoices returns before InvoiceVersions is tried; any other status
                // moves on to the next name.
                if (result.Status == ResultStatus.Error) return result;
                
            }

            
            return Result.AsSuccess();
        }
    }
}
