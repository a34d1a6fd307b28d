using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50292 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50292; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(10, 22, 0, 0); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "AddTableAssetManagementDalrotiaCustomerPrices");
            // On Error the helper's result is returned as is; otherwise the method ends with
            // Result.AsSuccess and the helper's result is not used further.
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
