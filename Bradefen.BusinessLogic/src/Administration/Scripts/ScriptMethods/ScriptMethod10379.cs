using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10379 : IScriptMethod
    {
        public int ScriptNumber => 10379;

        public Version ApplicationVersion => new Version(2, 0, 32, 5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Returns an already completed task holding a success Result and never uses the session,
        /// so this step always succeeds.
        /// </summary>
        public Task<Result> ExecuteScript(DAOSession session)
        {
            return Task.FromResult(Result.AsSuccess());
        }
    }
}
