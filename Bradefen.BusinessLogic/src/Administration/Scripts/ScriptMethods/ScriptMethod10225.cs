/*
 * Passes cvw_Tickets as a ScriptSpecialObjects.View to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists, using SQLScriptCollection2 and script number
 * 10225. The one call's result, Error or not, is returned directly to the caller.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10225 : IScriptMethod
{
    public int ScriptNumber => 10225;

    public Version ApplicationVersion => new(2, 0, 26, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection2,
                ScriptNumber, "cvw_Tickets");
    }
}
