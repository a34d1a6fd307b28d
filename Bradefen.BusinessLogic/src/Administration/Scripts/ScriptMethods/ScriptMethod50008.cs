/*
 * Runs the statement MonitoringUpdate07 for script 50008. Only if that call does not return Error
 * does it pass procDeviceCheckStatusThroughPaging to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists as a stored procedure. Both calls use the
 * SQLScriptCollectionMonitoring1 collection and the same ScriptNumber. The first Error result
 * stops the method and is returned unchanged.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50008 : IScriptMethod
    {
        public int ScriptNumber => 50008;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 4);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // This statement runs before the procedure step. When it returns Error, the procedure
            // call below is skipped and this method undoes nothing.
            var updateResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate07");

            if (updateResult.Status == ResultStatus.Error)
            {
                return updateResult;
            }

            // Stored Procedures
            string[] updateProcedures = new string[] { "procDeviceCheckStatusThroughPaging" };

            foreach (var procedureName in updateProcedures)
            {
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
