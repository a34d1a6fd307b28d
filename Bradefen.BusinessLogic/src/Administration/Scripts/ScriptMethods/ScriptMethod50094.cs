using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Copy I3DDeviceId in PatchDeployableJobDevice to MonitoringDeviceId
    /// </summary>
    internal class ScriptMethod50094 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50094;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Copy I3DDeviceId in PatchDeployableJobDevice to MonitoringDeviceId
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // One statement both adds the device column and copies the values into it; appended
            // entries would run after it.
            foreach (var myStatement in new[]
            {
                "AddDeviceI3DPatchManagementDeployableJobAssignedDevice",
            })
            {
                // The statement is looked up by name and this script number in the monitoring
                // collection.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // A failed copy returns its result, so success is never reported for it.
                    return createScriptResult;
                }
            }

            // Reached only when the statement did not fail.
            return Result.AsSuccess();
        }
    }
}
