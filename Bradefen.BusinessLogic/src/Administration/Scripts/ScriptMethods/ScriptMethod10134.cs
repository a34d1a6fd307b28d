using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10134 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10134; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 20, 3); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.SystemData; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // With one element the loop makes exactly one helper call. It behaves like a direct
            // call followed by an Error check, and more names could be appended to run in order.
            string[] objects = new string[] {
                "UpdateQuantityProcessedOnInvoiceArticlePositions"
            };

            foreach (string obj in objects) {
                Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, obj);
                if (result.Status == ResultStatus.Error) {
                    // An Error result is returned unchanged. Any other status ends in a fresh
                    // success Result.
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
