/*
 * Runs the single MonitoringUpdate26 statement from the Monitoring1 collection as script 50054,
 * under application version 10.0.0.14.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50054 : IScriptMethod
{
    public int ScriptNumber => 50054;
    public Version ApplicationVersion => new(10, 0, 0, 14);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var result26 = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "MonitoringUpdate26");

        // An Error result is passed through unchanged; every other status ends in a fresh success
        // result.
        if (result26.Status == ResultStatus.Error)
        {
            return result26;
        }

        return Result.AsSuccess();
    }
}
