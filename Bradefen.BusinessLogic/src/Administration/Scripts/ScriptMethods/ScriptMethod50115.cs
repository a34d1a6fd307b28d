using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Adds the name column to the asset management custom category settings
    /// </summary>
    internal class ScriptMethod50115 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50115;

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
            // This runs the single statement keyed
            // AddNameColumnToAssetManagementCustomCategorySettings. It works on the custom
            // category settings table that step 50113 adds.
            Result<int> createColumnResult = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "AddNameColumnToAssetManagementCustomCategorySettings");
            // A failure is returned unchanged, so the caller receives the helper's status and
            // error detail for this step.
            if (createColumnResult.Status == ResultStatus.Error) return createColumnResult;
            // This point is reached only when the column-add statement did not report Failed.
            return Result.AsSuccess();
        }
    }
}
