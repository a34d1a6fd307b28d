/*
 * Step 50159 hands one stored procedure name, with SQLScriptCollectionMonitoring1 and this step's
 * number, to ScriptHelpers.CreateSpecialObjectAlterIfExists. It returns the helper's result if its
 * status is Error, or a new success otherwise.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50159 : IScriptMethod
{
    public int ScriptNumber => 50159;

    public Version ApplicationVersion => new Version(10, 0, 3, 1);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // This single-entry list runs through the same loop as the multi-name steps; an added name
        // would be processed after this one, and the first error ends the step.
        var script_objects = new string[]
        {
            "procDeleteAssetManagementSnmpMibDetails",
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
