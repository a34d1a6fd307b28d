/*
 * Runs the CreateMacAddressColumnInSnmpDetailsTableIfNotExists statement from SQLScriptCollection1
 * as script 10101, for application version 2.0.16.2.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10101 : IScriptMethod
{
    public int ScriptNumber => 10101;

    public Version ApplicationVersion => new(2, 0, 16, 2);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    /// <summary>
    /// Whatever status the statement yields is returned directly; this class adds no check or
    /// further step.
    /// </summary>
    public async Task<Result> ExecuteScript(DAOSession session) =>
        await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "CreateMacAddressColumnInSnmpDetailsTableIfNotExists");
}
