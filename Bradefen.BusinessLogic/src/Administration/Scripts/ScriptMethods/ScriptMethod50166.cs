/*
 * Runs the "AddColumnDeviceGuidAssetManagementDevices" script from the monitoring collection as
 * step 50166, returning any error result from it unchanged.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50166 : IScriptMethod
{
    public int ScriptNumber => 50166;

    public Version ApplicationVersion => new Version(2, 0, 34, 26);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var scriptResult = await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddColumnDeviceGuidAssetManagementDevices");
        // An error result from the script is handed back unchanged, so the caller sees the
        // script's own error.
        if (scriptResult.Status == ResultStatus.Error)
        {
            return scriptResult;
        }

        // Any script status other than Error ends up here, so that result is replaced by a plain
        // success result.
        return Result.AsSuccess();
    }
}
