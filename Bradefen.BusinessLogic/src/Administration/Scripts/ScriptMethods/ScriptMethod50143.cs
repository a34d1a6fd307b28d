using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Create the tables for the database-driven event log types and special mapped service connector SNMP columns
    /// </summary>
    internal class ScriptMethod50143 : IScriptMethod
    {
        public int ScriptNumber => 50143;

        public System.Version ApplicationVersion => new(10, 0, 3, 1);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> queryResult;

            string[] scriptStatements = new string[]
            {
                "AssetManagementDeviceEventLogTypes"
            };

            // Loops over a one-name array. An Error here skips MonitoringUpdate51 and both
            // procedures.
            foreach (var statement in scriptStatements)
            {
                queryResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statement);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            // Ordered after the named statement. An Error here leaves both procedures untouched.
            queryResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate51");

            if (queryResult.Status == ResultStatus.Error)
            {
                return queryResult;
            }

            string[] specialObjects = new string[]
            {
                "procGetSystemCrawlerConfiguration",
                "procCheckDuplicateConfigureValue"
            };

            // Procedures are altered in array order. If procCheckDuplicateConfigureValue errors,
            // procGetSystemCrawlerConfiguration has already been processed and stays that way.
            foreach (var script in specialObjects)
            {
                queryResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, script);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            // Success is returned only when all four helper calls avoided Error.
            return Result.AsSuccess();
        }
    }
}
