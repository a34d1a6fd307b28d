/*
 * Creates or alters the cvw_ArticleSearch view from SQLScriptCollection1 for script 10100, at
 * application version 2.0.16.0.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10100 : IScriptMethod
{
    public int ScriptNumber => 10100;

    public Version ApplicationVersion => new(2, 0, 16, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    /// <summary>
    /// The expression body awaits the helper and returns its Result; no status is inspected in this
    /// class.
    /// </summary>
    public async Task<Result> ExecuteScript(DAOSession session) =>
        await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_ArticleSearch");
}
