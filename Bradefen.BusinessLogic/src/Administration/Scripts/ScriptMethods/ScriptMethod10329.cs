using Bradefen.Interfaces.BL;
using Bradefen.DAO;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    [ScriptMethodClass]
    internal class ScriptMethod10329 : IScriptMethod
    {
        public int ScriptNumber => 10329;

        public Version ApplicationVersion => new Version(2, 0, 30, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Task.FromResult yields a task that has already completed, so the method needs no async
        /// keyword.
        /// </summary>
        public Task<Result> ExecuteScript(DAOSession session) => Task.FromResult(Result.AsSuccess());
    }
}
