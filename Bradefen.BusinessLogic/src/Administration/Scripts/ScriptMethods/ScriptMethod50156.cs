/*
 * Step 50156 passes the statement named "MonitoringUpdate57" from SQLScriptCollectionMonitoring1
 * to ScriptHelpers.ExecuteScriptStatement. It then hands four stored procedure names in turn to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists. The statement runs before any procedure, and the
 * first error result from either stage is returned at once, ending the step.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50156 : IScriptMethod
{
    public int ScriptNumber => 50156;

    public Version ApplicationVersion => new Version(10, 0, 3, 1);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var scriptResult = await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate57");
        if (scriptResult.Status == ResultStatus.Error)
        {
            return scriptResult;
        }

        // Names are processed in array order; after an error, the names that follow it are not
        // attempted.
        var script_objects = new string[]
        {
            "procUpdateMonitoringTemplateToDeviceMaps",
            "procGetMonitoringTemplateToDeviceMapsToUpdate",
            "procGetAssetManagementCheckErrorLogsByFilter",
            "procDeleteCheckConfigurationByTemplate",
        };

        foreach(var spName in script_objects)
        {
            var alterStoredProcResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1,
                ScriptNumber, spName);
            if (alterStoredProcResult.Status == ResultStatus.Error)
            {
                return alterStoredProcResult;
            }
        }

        // Non-error results from the calls above are dropped, so the caller gets either this new
        // success or the first error.
        return Result.AsSuccess();
    }
}
