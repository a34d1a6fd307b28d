using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50129 : IScriptMethod
    {
        public int ScriptNumber { get { return 50129; } }
        public System.Version ApplicationVersion
        {
            get { return new System.Version(10, 0, 0, 21); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Bradefen.Interfaces.BL.Result> ExecuteScript(DAOSession session)
        {
            Result<int> result;
            result = await ScriptHelpers.ExecuteScriptStatement(
                session,
                SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                this.ScriptNumber,
                "MonitoringUpdate46");

            // If MonitoringUpdate46 returns Error, none of the stored procedure steps below are
            // attempted.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }


            // Six names handled as stored procedures, in this order. An Error on, for example, the
            // fourth name leaves the last two unattempted.
            var specialObjectsStoreProductures = new string[]
{
"procDeleteServiceConnectorLogs",
"procDeviceSnmpCheckStatusConfiguration",
"procDeviceSnmpCheckConfiguration",
"procDeviceCheckStatusThroughPaging",
"procGetCheckResultDataByDevice",
"procGetCheckResultHistoryDataByConfigurationID"
};
            foreach (string specialObject in specialObjectsStoreProductures)
            {
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
                    session,
                    ScriptSpecialObjects.StoredProcedure,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                    this.ScriptNumber,
                    specialObject);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // Reached only when the statement and all six stored procedure steps avoided Error.
            return Result.AsSuccess();

        }
    }
}
