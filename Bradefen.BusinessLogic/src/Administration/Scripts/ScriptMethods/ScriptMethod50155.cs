/*
 * Runs MonitoringUpdate56 from the Monitoring1 collection, then alters the stored procedures
 * procGetDeviceLastConnectInformation and procGetSystemCrawlerConfiguration, all under script
 * 50155, version 10.0.3.1. The procedures are touched only if the update avoided an Error status,
 * and the first Error result is returned as it is.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add CheckObjectCaption column to SnmpRelevant table and Stored procedures for the check page
    /// </summary>
    internal class ScriptMethod50155 : IScriptMethod
    {
        public int ScriptNumber => 50155;

        public System.Version ApplicationVersion => new(10, 0, 3, 1);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> queryResult;

            queryResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate56");

            // Returning here keeps both procedures unaltered after a failed update.
            if (queryResult.Status == ResultStatus.Error)
            {
                return queryResult;
            }

            string[] specialObjects = new string[]
            {
                "procGetDeviceLastConnectInformation",
                "procGetSystemCrawlerConfiguration"
            };

            // procGetDeviceLastConnectInformation goes first. An Error on it skips
            // procGetSystemCrawlerConfiguration, and an Error on the second leaves the first
            // already processed.
            foreach (var specialObject in specialObjects)
            {
                queryResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, specialObject);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            // Success only after all three helper calls avoided Error. A fresh result is returned,
            // so their int values are dropped.
            return Result.AsSuccess();
        }
    }
}
