/*
 * Script step 10808 implements IScriptMethod directly instead of deriving from BaseScriptMethod,
 * so it declares no script collection. Its ExecuteScript ignores the session and returns an
 * already completed successful Result.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10808 : IScriptMethod
{
    public int ScriptNumber => 10808;

    public Version ApplicationVersion => new(2, 0, 2001);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public Task<Result> ExecuteScript(DAOSession session) => Task.FromResult(Result.AsSuccess());
}
