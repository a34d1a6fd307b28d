/*
 * Declares database script 10912 for application version 2.0.2008.0 as a table-manipulation step
 * from SQLScriptCollection4; instead of listing script names, it overrides ExecuteScript directly.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10912 : BaseScriptMethod
{
    public override int ScriptNumber => 10912;
    public override Version ApplicationVersion => new(2, 0, 2008, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    /// The session is not used; the method returns an already-completed task whose result is
    /// success, so awaiting it finishes at once with no database work.
    /// </summary>
    public override Task<Result> ExecuteScript(DAOSession session)
    {
        return Task.FromResult(Result.AsSuccess());
    }
}
