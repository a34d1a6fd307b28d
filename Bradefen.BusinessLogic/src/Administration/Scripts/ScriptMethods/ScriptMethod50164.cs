/*
 * Step 50164 hands one stored procedure name to ScriptHelpers.CreateSpecialObjectAlterIfExists
 * with SQLScriptCollectionMonitoring1 and this step's number. It returns the helper's result if
 * its status is Error and a new success otherwise.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50164 : IScriptMethod
{
    public int ScriptNumber => 50164;

    public Version ApplicationVersion => new Version(10, 0, 4, 4);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var script_objects = new string[]
        {
            "procGetMonitoringServiceSettingsByFilter",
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

        return Result.AsSuccess();
    }
}
