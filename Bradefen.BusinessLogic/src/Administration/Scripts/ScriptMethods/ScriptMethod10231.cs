/*
 * Runs the statement named AddC2ReportI3DToVertragsArtTable from SQLScriptCollection2 under script
 * number 10231 through ScriptHelpers.ExecuteScriptStatement. It returns that call's result, any
 * Error included, directly.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10231 : IScriptMethod
{
    public int ScriptNumber => 10231;

    public Version ApplicationVersion => new(2, 0, 26, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "AddC2ReportI3DToVertragsArtTable");
    }
}
