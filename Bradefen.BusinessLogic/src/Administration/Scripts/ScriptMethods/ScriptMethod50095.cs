using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Create tables <c>AssetManagementLicenseType</c>, <c>AssetManagementLicenseTypeReport</c>
    /// and <c>AssetManagementLicenseTypeReportField</c>.
    /// </summary>
    internal class ScriptMethod50095 : IScriptMethod
    {
        /// <summary>
        /// Retrieve the number of script.
        /// </summary>
        public int ScriptNumber => 50095;

        /// <summary>
        /// Retrieve the application version number in which this script was released.
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

        /// <summary>
        /// Retrieve the script kind.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Create tables <c>AssetManagementLicenseType</c>, <c>AssetManagementLicenseTypeReport</c>
        /// and <c>AssetManagementLicenseTypeReportField</c>.
        /// </summary>
        /// <param name="session">Session to execute statements within.</param>
        /// <returns>Result with the execution flag.</returns>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // All three license tables come from one statement; appended entries would run after
            // it.
            foreach (var myStatement in new[]
            {
                "CreateAssetManagementLicenseTables",
            })
            {
                // The statement is selected by name and this script number from the monitoring
                // collection.
                var createScriptResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, myStatement);

                if (createScriptResult.Status == ResultStatus.Error)
                {
                    // A failed creation returns its result instead of success.
                    return createScriptResult;
                }
            }

            // Reached only when the table creation did not fail.
            return Result.AsSuccess();
        }
    }
}
