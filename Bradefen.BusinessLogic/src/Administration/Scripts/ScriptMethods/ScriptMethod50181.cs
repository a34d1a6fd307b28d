/*
 * Step 50181 passes "MonitoringUpdate57", the statement name step 50156 also uses, to
 * ScriptHelpers.ExecuteScriptStatement under number 50181. It returns the helper's result on Error
 * and a new success otherwise.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50181 : IScriptMethod
{
    public int ScriptNumber => 50181;

    public Version ApplicationVersion => new Version(2, 0, 25, 6);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var scriptResult = await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate57");
        if (scriptResult.Status == ResultStatus.Error)
        {
            return scriptResult;
        }

        return Result.AsSuccess();
    }
}
