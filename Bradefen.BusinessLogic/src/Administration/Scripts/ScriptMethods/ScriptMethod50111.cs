using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Creates and fills the asset management event log descriptions
    /// </summary>
    internal class ScriptMethod50111 : IScriptMethod
    {
        /// <summary>
        /// Gets the script number
        /// </summary>
        public int ScriptNumber => 50111;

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
            Result<int> createTableResult = await ScriptHelpers.ExecuteScriptStatement(session, SQLScriptCollectionMonitoring1, ScriptNumber, "CreateAssetManagementEventlogDescriptionandFill");
            if (createTableResult.Status == ResultStatus.Error) return createTableResult;
            return Result.AsSuccess();
        }
    }
}
