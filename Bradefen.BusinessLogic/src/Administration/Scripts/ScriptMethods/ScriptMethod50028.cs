/*
 * Passes nine view names and then four stored procedure names, one at a time, to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists, all from the first monitoring script collection
 * under script number 50028. The first result with status Error is returned at once and ends the
 * run, so a failing view keeps every procedure from being submitted. Several names, such as
 * cvw_AssetManagementCheckStatusReportsOverview and procGetActiveTechnicians, also appear in
 * script 50026, so running both submits them twice.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50028 : IScriptMethod
    {
        public int ScriptNumber => 50028;

        public Version ApplicationVersion => new Version(10, 0, 0, 13);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Views run in the listed order. A failure at the fourth name leaves the last five
            // views unprocessed.
            var viewScriptNames = new string[] { "cvw_AMCheckConfigurationsOverview" ,"cvw_AssetManagementCheckConfigurationsOverview", "cvw_AssetManagementCheckStatusReportsOverview", "cvw_AssetManagementDeviceCrawlerOverview", 
                                                 "cvw_AssetManagementDeviceOverview", "cvw_AssetManagementDevicesOverview",
                                                 "cvw_AssetManagementPatchOverview" , "cvw_AssetManagementServiceConnectorLogOverview" ,"cvw_AssetManagementSnmpMibCheckOverview" };

            foreach (var scriptName in viewScriptNames)
            {
                var fooResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
                if (fooResult.Status == ResultStatus.Error)
                {
                    return fooResult;
                }
            }

            // Procedures are passed with the StoredProcedure kind, unlike the View kind above.
            var procScriptNames = new string[] { "procGetCheckStatusInformation", "procGetAssetManagementDeviceOverview", "procGetAssetManagementCheckStatusReports" ,"procGetActiveTechnicians"};

            foreach (var scriptName in procScriptNames)
            {
                var fooResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure,
                    ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
                if (fooResult.Status == ResultStatus.Error)
                {
                    return fooResult;
                }
            }

            return Result.AsSuccess();

        }
    }
}
