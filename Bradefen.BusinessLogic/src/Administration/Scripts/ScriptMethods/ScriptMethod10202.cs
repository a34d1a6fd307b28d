/*
 * ExecuteScript ignores the session and returns an already completed successful Result under
 * script number 10202.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10202 : IScriptMethod
    {
        public int ScriptNumber => 10202;

        public System.Version ApplicationVersion => new System.Version(2, 0, 25, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Not async, so Task.FromResult wraps the success without an async state machine.
        /// </summary>
        public Task<Result> ExecuteScript(DAOSession session)
        {
            return Task.FromResult(Result.AsSuccess());
        }
    }
}
