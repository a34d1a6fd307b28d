/*
 * Creates or alters the PickupLists view from SQLScriptCollection1 as script 10114, for
 * application version 2.0.18.6.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10114 : IScriptMethod
{
    public int ScriptNumber => 10114;

    public Version ApplicationVersion => new(2, 0, 18, 6);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    /// <summary>
    /// The helper's Result is returned as is. This is one of the view names that script 10108 also
    /// processes.
    /// </summary>
    public async Task<Result> ExecuteScript(DAOSession session) =>
        await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "PickupLists");
}
