using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50124 : IScriptMethod
    {
        public int ScriptNumber { get { return 50124; } }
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

            // These four statements run first and in this order, so MonitoringUpdate43 is reached
            // only if none of them returns Error.
            var commandTexts = new string[]
{
                "DocumentProject",
                "DocumentProjectDetails",
                "DocumentProjectDomain",
                "DocumentProjectScan"
};

            foreach (string commandText in commandTexts)
            {
                result = await ScriptHelpers.ExecuteScriptStatement(
                    session,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                    this.ScriptNumber,
                    commandText);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // Runs after the whole list above has succeeded and before any view or stored
            // procedure step.
            result = await ScriptHelpers.ExecuteScriptStatement(
                session,
                SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                this.ScriptNumber,
                "MonitoringUpdate43");

            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // A single name, passed with ScriptSpecialObjects.View; more names would run in array
            // order.
            var specialObjects = new string[]
{
"cvw_DocumentProjectDomainOverview"
};
            foreach (string specialObject in specialObjects)
            {
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(
                    session,
                    ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                    this.ScriptNumber,
                    specialObject);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

// Four names handled as stored procedures, the last stage of this script. An Error on, for
// example, the second name means the last two are not attempted.
var specialObjectsStoreProductures = new string[]
{
"procGetSystemCrawlerConfiguration",
"procGetCheckResultNotificationDetail",
"procUpdateAssetManagementCheckStatusReport",
"procGetDeviceMappingDetails"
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



            // Reached only when every stage avoided Error; the helper's int values are dropped.
            return Result.AsSuccess();
        }
    }
}
