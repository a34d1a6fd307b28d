/*
 * Follows the same pattern as script 50008, here for script 50010. It runs MonitoringUpdate08
 * first and, unless that reports Error, passes procDeviceCheckStatusThroughPaging to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists as a stored procedure. Both calls read from the
 * SQLScriptCollectionMonitoring1 collection, and the first Error result is returned unchanged.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50010 : IScriptMethod
    {
        public int ScriptNumber => 50010;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var updateResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate08");

            if (updateResult.Status == ResultStatus.Error)
            {
                return updateResult;
            }

            // Stored Procedures
            string[] updateProcedures = new string[] { "procDeviceCheckStatusThroughPaging" };

            foreach (var procedureName in updateProcedures)
            {
                // The procedure name is the same as in script 50008. Paired with ScriptNumber
                // 50010, the helper receives a different script number for it.
                var procedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedureName);

                if (procedureResult.Status == ResultStatus.Error)
                {
                    return procedureResult;
                }
            }

            return Result.AsSuccess();
        }
    }
}
