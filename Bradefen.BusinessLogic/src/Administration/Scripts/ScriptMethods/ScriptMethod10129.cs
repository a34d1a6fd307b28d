using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10129 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10129; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 20, 2); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "AddColumnToHotlineCustomItemsTable");
            // An Error result is passed back as is. For any other status the helper's Result is
            // replaced by a new success Result, so whatever else it carried never reaches the
            // caller.
            if (result.Status == ResultStatus.Error) {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
