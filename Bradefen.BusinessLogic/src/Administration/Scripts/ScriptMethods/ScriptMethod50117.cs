using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Alters the monitoring stored procedures
    /// </summary>
    internal class ScriptMethod50117 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50117;

        /// <summary>
        /// Gets the required application version
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 21);

        /// <summary>
        /// Gets the method kind
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Executes the Script
        /// </summary>
        /// <param name="session">Database session</param>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string[] StoredProceduresNames = { "procGetCheckResultHistoryDataByConfigurationID", "procValidateMonitoringHelpdesk" };

            foreach (var Name in StoredProceduresNames)
            {
                // Each name is altered as a StoredProcedure and must exist as a key in
                // SQLScriptCollectionMonitoring1.
                Result<int> AlterResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, SQLScriptCollectionMonitoring1, ScriptNumber, Name);
                // If the first procedure fails, the second is not attempted. If only the second
                // fails, the first stays altered.
                if (AlterResult.Status == ResultStatus.Error) return AlterResult;
            }

            // This point is reached only when both procedure alters returned a status other than
            // Failed.
            return Result.AsSuccess();
        }
    }
}
