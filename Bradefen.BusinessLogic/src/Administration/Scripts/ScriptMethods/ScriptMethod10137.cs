using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10137 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10137; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 26, 4); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // A one-element list, so the loop makes exactly one helper call. Further names added
            // here would run in array order under the same Error check.
            string[] objects = new string[] {
                "CreateNewTableBradefenUiProfiles"
            };

            foreach (string obj in objects) {
                Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, obj);
                // Error returns the helper's Result unchanged. Any other status leads to a new
                // success Result, which drops the helper's own Result.
                if (result.Status == ResultStatus.Error) {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
