/*
 * Runs 28 named statements from SQLScriptCollection1 through ExecuteScriptStatement, not the view
 * helper, as script 10127 with version 2.0.19.7. Each name is sent in array order, and the first
 * Error result ends the run. A run that stops early leaves the earlier statements applied, because
 * this method never reverses them.
 */
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10127 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10127; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 19, 7); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The list holds 26 column additions with two table creations in tenth and eleventh
            // place. If the tenth, "CreateTableAssetManagementADOrganizationalUnits", fails, the
            // nine AD column additions before it have already run and the remaining 18 entries
            // never run. A new entry placed here runs at its array position.
            string[] objects = new string[] {
                "AddColumnsToAssetManagementPhysicalDriveTable",
                "AddColumnsToAssetManagementADVolumesTable",
                "AddColumnsToAssetManagementADUsersTable",
                "AddColumnsToAssetManagementADInetOrgPersonsTable",
                "AddColumnsToAssetManagementADGroupsTable",
                "AddColumnsToAssetManagementADForeignSecurityPrincipalsTable",
                "AddColumnsToAssetManagementADContactsTable",
                "AddColumnsToAssetManagementADComputersTable",
                "AddColumnsToAssetManagementADBuiltInDomainsTable",
                "CreateTableAssetManagementADOrganizationalUnits",
                "CreateTableAssetManagementStartupPrograms",
                "AddColumnsToAssetManagementDevicesTable",
                "AddColumnsToAssetManagementComputerSystemTable",
                "AddColumnsToAssetManagementOSTable",
                "AddColumnsToAssetManagementServiceTable",
                "AddColumnsToAssetManagementDriversTable",
                "AddColumnsToAssetManagementLogicalDeviceTable",
                "AddColumnsToAssetManagementLogicalDeviceHistoryTable",
                "AddColumnsToAssetManagementPortTable",
                "AddColumnsToAssetManagementMappedDriveTable",
                "AddColumnsToAssetManagementUSBDeviceTable",
                "AddColumnsToAssetManagementVideoControllerTable",
                "AddColumnsToAssetManagementRAIDControllerTable",
                "AddColumnsToAssetManagementPrinterTable",
                "AddColumnsToAssetManagementProcessorTable",
                "AddColumnsToAssetManagementNetworkAdapterTable",
                "AddColumnsToAssetManagementMotherboardTable",
                "AddColumnsToAssetManagementMemoryTable"
            };

            // Each name goes to the helper together with ScriptNumber 10127 and the same
            // collection source, so all 28 statements are looked up under identical parameters
            // apart from the name.
            foreach (string obj in objects) {
                Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, obj);
                // Only Error ends the loop. Any other status moves on to the next entry, and the
                // method then returns a fresh success Result rather than any helper Result.
                if (result.Status == ResultStatus.Error) {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
