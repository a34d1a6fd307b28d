/*
 * Sends the view name cvw_Tickets, as ScriptSpecialObjects.View, to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists with SQLScriptCollection2 and script number
 * 10230. The result of that one call is returned unchanged.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10230 : IScriptMethod
{
    public int ScriptNumber => 10230;

    public Version ApplicationVersion => new(2, 0, 26, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection2,
                ScriptNumber, "cvw_Tickets");
    }
}
