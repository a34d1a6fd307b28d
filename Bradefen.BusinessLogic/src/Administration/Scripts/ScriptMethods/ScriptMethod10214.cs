/*
 * Runs nineteen named SQL statements from SQLScriptCollection2 through
 * ScriptHelpers.ExecuteScriptStatement. Each name belongs to one asset management item, and each
 * call passes this script's number with it. The statements run in array order on the session
 * passed in. The first call whose status is Error ends the method with that result, so later
 * statements are not run.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10214 : IScriptMethod
{
    /// <summary>
    /// Passed as the script number with every statement this class runs, alongside the collection
    /// source and the statement name.
    /// </summary>
    public int ScriptNumber => 10214;

    public Version ApplicationVersion => new(2, 0, 25, 1);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;


    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] cmdScripts =
        [
            "SetAutoIncrementOnAssetManagementComputerSystem",
            "SetAutoIncrementOnAssetManagementDeviceChecks",
            "SetAutoIncrementOnAssetManagementFolderForShare",
            "SetAutoIncrementOnAssetManagementLogicalDevice",
            "SetAutoIncrementOnAssetManagementMappedDrive",
            "SetAutoIncrementOnAssetManagementMediaAccessDevice",
            "SetAutoIncrementOnAssetManagementMemory",
            "SetAutoIncrementOnAssetManagementMotherboard",
            "SetAutoIncrementOnAssetManagementNetworkAdapter",
            "SetAutoIncrementOnAssetManagementOS",
            "SetAutoIncrementOnAssetManagementPatch",
            "SetAutoIncrementOnAssetManagementPhysicalDrive",
            "SetAutoIncrementOnAssetManagementPort",
            "SetAutoIncrementOnAssetManagementProcessor",
            "SetAutoIncrementOnAssetManagementRAIDController",
            "SetAutoIncrementOnAssetManagementService",
            "SetAutoIncrementOnAssetManagementSocustomer",
            "SetAutoIncrementOnAssetManagementUSBDevice",
            "SetAutoIncrementOnAssetManagementVideoController"
        ];

        foreach (var scriptName in cmdScripts)
        {
            Result<int> result =
                await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2,
                    ScriptNumber, scriptName);
            // Only an Error status stops the loop; any other status moves on to the next name.
            // Example: if the fourth call, for LogicalDevice, returns Error, the remaining fifteen
            // statements are never executed.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        // Reached only when no call returned Error; the int payloads of the individual results are
        // not passed on.
        return Result.AsSuccess();
    }
}
