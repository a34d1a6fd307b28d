/*
 * Runs MonitoringUpdate55 from the Monitoring1 collection, then alters the stored procedures
 * procGetSystemCrawlerConfiguration and procCheckSnmpDuplicateRecords, all under script 50154,
 * version 10.0.3.1. The procedures are touched only if the update avoided an Error status, and the
 * first Error result is returned as it is.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Update some structures for the SNMP checks
    /// </summary>
    internal class ScriptMethod50154 : IScriptMethod
    {
        public int ScriptNumber => 50154;

        public System.Version ApplicationVersion => new(10, 0, 3, 1);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> queryResult;

            queryResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate55");

            // Returning here keeps both procedures unaltered after a failed update.
            if (queryResult.Status == ResultStatus.Error)
            {
                return queryResult;
            }

            string[] specialObjects = new string[]
            {
                "procGetSystemCrawlerConfiguration",
                "procCheckSnmpDuplicateRecords"
            };

            // procGetSystemCrawlerConfiguration goes first. An Error on it skips
            // procCheckSnmpDuplicateRecords, and an Error on the second leaves the first already
            // processed.
            foreach (var specialObject in specialObjects)
            {
                queryResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, specialObject);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            // Success only after all three helper calls avoided Error. Their int values are
            // dropped.
            return Result.AsSuccess();
        }
    }
}
