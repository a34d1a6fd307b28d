/*
 * Creates or alters cfn_CalculateReceiptAmounts from SQLScriptCollection1 as script 10102, for
 * application version 2.0.16.3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10102 : IScriptMethod
{
    public int ScriptNumber => 10102;

    public Version ApplicationVersion => new(2, 0, 16, 3);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    /// <summary>
    /// The helper is passed TableFunction rather than View as the object kind, and its Result is
    /// returned unchanged.
    /// </summary>
    public async Task<Result> ExecuteScript(DAOSession session) =>
        await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.TableFunction, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cfn_CalculateReceiptAmounts");
}
