using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50289 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50289; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(10, 21, 0, 0); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "ChangeIsDefaultConfigureToConfigureType");
            // Any status other than ResultStatus.Error counts as success here, and the helper's
            // result object is not returned to the caller in that case.
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
