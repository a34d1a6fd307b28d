using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50060 : IScriptMethod
{
    public int ScriptNumber => 50060;
    public Version ApplicationVersion => new Version(10, 0, 0, 15);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] scriptNames = new[] { "RBScheduleJobs", "RBScheduleMailRecipients", "RBScheduleReportMappings", "RBScheduleStatus" };
        foreach (string scriptName in scriptNames)
        {
            Result createSPResult = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, scriptName);
            // An Error from any entry returns at once, and the remaining names are never executed.
            // Only a run with no Error reaches the success result.
            if (createSPResult.Status == ResultStatus.Error)
            {
                return createSPResult;
            }
        }

        return Result.AsSuccess();
    }
}
