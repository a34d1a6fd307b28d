using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Adds the licenses table to the license containers
    /// </summary>
    internal class ScriptMethod50103 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50103;

        /// <summary>
        /// Gets the required application version
        /// </summary>
        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 17);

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
            // This runs the single statement keyed LicenseContainerAddTableLicenses. The result
            // variable's name does not match the key, and only the key passed here decides which
            // SQL runs.
            Result<int> createTableLicenseAmountResult = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "LicenseContainerAddTableLicenses");
            // A Failed status is returned unchanged, so the caller gets the helper's error details
            // and the step stops here.
            if (createTableLicenseAmountResult.Status == ResultStatus.Error) return createTableLicenseAmountResult;

            // Success is returned only after the license statement completes without a Failed
            // status.
            return Result.AsSuccess();
        }
    }
}
