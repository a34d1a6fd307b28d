/*
 * Performs no statement: ExecuteScript leaves the session untouched and returns a completed
 * successful Result, so only the script number 10218, version and TableManipulation kind are
 * supplied.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10218 : IScriptMethod
{
    public int ScriptNumber => 10218;

    public Version ApplicationVersion => new(2, 0, 25, 5);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;


    public Task<Result> ExecuteScript(DAOSession session)
    {
        return Task.FromResult(Result.AsSuccess());
    }
}
