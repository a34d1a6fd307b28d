/*
 * Runs the single statement AssetManagementADComputersAddColumnDeviceI3D for script 50004 via
 * ScriptHelpers.ExecuteScriptStatement, reading from the SQLScriptCollectionMonitoring1
 * collection. A result with status Error is passed back unchanged, and any other status is
 * replaced by a new success result.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50004 : IScriptMethod
    {
        public int ScriptNumber => 50004;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Statements
            string[] updateStatements = new string[]
            {
                "AssetManagementADComputersAddColumnDeviceI3D"
            };

            foreach (var statementName in updateStatements)
            {
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statementName);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
