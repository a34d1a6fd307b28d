/*
 * Hands the stored procedure name procAssetManagementDeviceCrawlerOverview to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists for script 50005, with the StoredProcedure kind
 * and the SQLScriptCollectionMonitoring1 collection. A result from the helper with status Error is
 * returned directly. Every other outcome ends in Result.AsSuccess().
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50005 : IScriptMethod
    {
        public int ScriptNumber => 50005;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Procedures
            string[] updateStatements = new string[] { "procAssetManagementDeviceCrawlerOverview" };

            // With one entry the loop makes one call. Names added here run in array order, and the
            // loop stops at the first Error.
            foreach (var statementName in updateStatements)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statementName);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
