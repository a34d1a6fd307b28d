/*
 * Step 50175 hands "CreateViewAssetManagementDeviceTreeInformation" with this step's number to
 * ScriptHelpers.ExecuteScriptStatement and returns the helper's result on Error, otherwise a new
 * success.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50175 : IScriptMethod
{
    public int ScriptNumber => 50175;

    public Version ApplicationVersion => new Version(10, 0, 5, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var scriptResult = await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "CreateViewAssetManagementDeviceTreeInformation");
        if (scriptResult.Status == ResultStatus.Error)
        {
            return scriptResult;
        }

        // Every status other than Error reaches this line, and the helper's result is not passed
        // on.
        return Result.AsSuccess();
    }
}
