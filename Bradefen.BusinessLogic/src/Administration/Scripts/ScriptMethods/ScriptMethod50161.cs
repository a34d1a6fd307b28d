/*
 * Step 50161 hands the stored procedure name that step 50159 also uses to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists, this time with number 50161. It returns the
 * helper's result if its status is Error, or a new success otherwise.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50161 : IScriptMethod
{
    public int ScriptNumber => 50161;

    public Version ApplicationVersion => new Version(10, 0, 3, 1);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // Names run in array order through the loop below; with one entry, the step's outcome is
        // that single call's outcome, mapped to Error or success.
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
