/*
 * Runs a chain of steps for script 50019 from the SQLScriptCollectionMonitoring1 collection:
 * MonitoringUpdate15, five AssetManagementSnmpArp statements, MonitoringUpdate16, and finally the
 * stored procedure procDeleteCheckConfigurations through
 * ScriptHelpers.CreateSpecialObjectAlterIfExists. Every step is awaited before the next starts.
 * The first result with status Error is returned straight away, so a failure anywhere leaves all
 * later steps unrun. The method returns a new success result only when none of the eight calls
 * returns Error.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50019 : IScriptMethod
    {
        public int ScriptNumber => 50019;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 13);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // This is the first of eight calls, and an Error here means none of the SNMP ARP
            // statements run.
            var updateResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate15");

            if (updateResult.Status == ResultStatus.Error)
            {
                return updateResult;
            }

            // Statements
            string[] updateStatements = new string[]
            {
                "AssetManagementSnmpArpAppCaches",
                "AssetManagementSnmpArpInterfaceIpMaps",
                "AssetManagementSnmpArpNetworkMapDevices",
                "AssetManagementSnmpArpRoutings",
                "AssetManagementSnmpArpSegmentMaps"
            };

            // The five statements run in array order, from AssetManagementSnmpArpAppCaches to
            // AssetManagementSnmpArpSegmentMaps. An Error on the third, for example, skips the
            // last two and everything after the loop.
            foreach (var statementName in updateStatements)
            {
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statementName);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // Runs only after all five loop statements finished without Error.
            var checkSoftwareUpdateAvailableResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate16");

            if (checkSoftwareUpdateAvailableResult.Status == ResultStatus.Error)
            {
                return checkSoftwareUpdateAvailableResult;
            }

            // Stored Procedures
            string[] updateProcedures = new string[] { "procDeleteCheckConfigurations" };

            foreach (var procedureName in updateProcedures)
            {
                var procedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedureName);

                if (procedureResult.Status == ResultStatus.Error)
                {
                    return procedureResult;
                }
            }

            return Result.AsSuccess();
        }
    }
}
