using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Adds the last update column to the asset management tables
    /// </summary>
    internal class ScriptMethod50104 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50104;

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
            // This runs the single statement keyed AddLstUpdateColumnToAssetManagementTables. The
            // abbreviated "Lst" is part of the key and must match the collection entry as spelled.
            Result<int> AddLstUpdateColumnResult = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "AddLstUpdateColumnToAssetManagementTables");
            // A failure is handed back directly with its original status and detail, so this step
            // does not report success for a partial change.
            if (AddLstUpdateColumnResult.Status == ResultStatus.Error) return AddLstUpdateColumnResult;

            // This point is reached only when the asset management column statement did not report
            // Failed.
            return Result.AsSuccess();
        }
    }
}
