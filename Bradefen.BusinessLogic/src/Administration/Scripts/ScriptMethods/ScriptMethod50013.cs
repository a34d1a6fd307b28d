/*
 * Both lookups go through ScriptHelpers with the same session, the monitoring script collection
 * and this step's script number, so each name is found among this step's own scripts. The update
 * must succeed before the procedure is touched, and the first error result is returned unchanged.
 * Nothing already applied is undone.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 50013, tied to version 10.0.0.7. It runs an update statement and then recreates
    /// a patch deletion procedure.
    /// </summary>
    class ScriptMethod50013 : IScriptMethod
    {
        public int ScriptNumber => 50013;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // If this fails, the procedure keeps whatever definition earlier steps left.
            var updateResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate10");

            if (updateResult.Status == ResultStatus.Error)
            {
                return updateResult;
            }

            // Stored Procedures
            string[] updateProcedures = new string[] { "procDeletPatchesByDevice" };

            foreach (var procedureName in updateProcedures)
            {
                var procedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedureName);

                if (procedureResult.Status == ResultStatus.Error)
                {
                    return procedureResult;
                }
            }

            // Reached only when the update and the procedure both returned a status other than
            // Error.
            return Result.AsSuccess();
        }
    }
}
