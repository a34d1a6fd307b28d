/*
 * Ignores the session and returns an already completed success Result, under script number 10203
 * and version 2.0.25.1.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10203 : IScriptMethod
    {
        public int ScriptNumber => 10203;

        public System.Version ApplicationVersion => new System.Version(2, 0, 25, 1);

        /// <summary>
        /// WithoutTransaction, unlike every other script here, each of which uses TableManipulation
        /// or SystemData.
        /// </summary>
        public ScriptMethodKind MethodKind => ScriptMethodKind.WithoutTransaction;

        public Task<Result> ExecuteScript(DAOSession session)
        {
            return Task.FromResult(Result.AsSuccess());
        }
    }
}
