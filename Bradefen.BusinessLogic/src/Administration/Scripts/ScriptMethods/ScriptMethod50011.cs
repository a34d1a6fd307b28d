/*
 * Runs AddColumnCustomDeviceTypeToAssetManagementSNMPDetails for script 50011 via
 * ScriptHelpers.ExecuteScriptStatement, from the SQLScriptCollectionMonitoring1 collection. A
 * result with status Error is returned as is, and any other status becomes a new success result.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50011 : IScriptMethod
    {
        public int ScriptNumber => 50011;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Add missing column
            var checkResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddColumnCustomDeviceTypeToAssetManagementSNMPDetails");

            if (checkResult.Status == ResultStatus.Error)
            {
                return checkResult;
            }

            return Result.AsSuccess();
        }
    }
}
