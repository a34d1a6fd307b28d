/*
 * Runs two named statements from SQLScriptCollectionMonitoring2 as script 50323, in array order,
 * passing the same caller-supplied DAO session to both calls.
 */
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50323 : IScriptMethod
    {
        public int ScriptNumber => 50323;

        public System.Version ApplicationVersion => new System.Version(2, 0, 1907, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAO.DAOSession session)
        {

            // Array order is run order. The second name only reaches ExecuteScriptStatement when
            // the first call did not return ResultStatus.Error.
            string[] scripts =
            {
                "AddBitlockerPasswordToAssetManagementDevices",
                "AddBitlockerEncryptionToAssetManagementDevices",
            };

            foreach (string script in scripts)
            {
                Result<int> result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, this.ScriptNumber, script);

                // On Error the failing result is returned at once. Nothing here undoes a statement
                // that already ran.
                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
