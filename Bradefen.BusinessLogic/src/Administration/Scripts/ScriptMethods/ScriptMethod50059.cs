using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod50059 : IScriptMethod
{
    public int ScriptNumber => 50059;
    public Version ApplicationVersion => new Version(10, 0, 0, 15);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] tablesToAlter = new[] { "AddReportCategoryAcronis", "AddReportCategorySafety", "AddReportCategoryPortScan", "AddReportCategoryCVE" };

        foreach (string tableName in tablesToAlter)
        {
            Result alterResult = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, tableName);

            // The first Error result stops the loop, so the statements after it in the array are
            // not run.
            if (alterResult.Status == ResultStatus.Error)
            {
                return alterResult;
            }
        }

        return Result.AsSuccess();
    }
}
