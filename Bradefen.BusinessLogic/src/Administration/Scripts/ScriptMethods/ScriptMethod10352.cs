using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10352 : IScriptMethod
    {
        public int ScriptNumber => 10352;

        public Version ApplicationVersion => new Version(2, 0, 31, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Completes synchronously with a success Result and never uses the session, so callers
        /// always see this step succeed.
        /// </summary>
        public Task<Result> ExecuteScript(DAOSession session)
        {
            return Task.FromResult(Result.AsSuccess());
        }
    }
}
