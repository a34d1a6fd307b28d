/*
 * Runs the Monitoring1 statement MonitoringUpdate50 and then recreates the view
 * cvw_AssetManagementSnmpMibCheckOverview through ScriptHelpers.CreateSpecialObjectAlterIfExists,
 * both under script 50142, version 10.0.3.1. The view step comes second and is skipped when the
 * update returns Error.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Add createdOn and logfilename items to the views for snmp queries
    /// </summary>
    internal class ScriptMethod50142 : IScriptMethod
    {
        public int ScriptNumber => 50142;

        public System.Version ApplicationVersion => new(10, 0, 3, 1);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> queryResult;

            queryResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate50");

            // Stopping here keeps the view from being altered when the preceding update failed.
            if (queryResult.Status == ResultStatus.Error)
            {
                return queryResult;
            }

            string[] specialObjects = new string[]
            {
                "cvw_AssetManagementSnmpMibCheckOverview",
            };

            // The one-element list is looped like the others. An Error on the view returns
            // immediately; otherwise the method ends in success.
            foreach (var specialObject in specialObjects)
            {
                queryResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, specialObject);

                if (queryResult.Status == ResultStatus.Error)
                {
                    return queryResult;
                }
            }

            return Result.AsSuccess();
        }
    }
}
