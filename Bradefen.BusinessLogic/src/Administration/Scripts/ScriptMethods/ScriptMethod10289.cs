using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10289 : IScriptMethod
    {
        /// <summary>
        /// Numbered like the other steps, though ExecuteScript never reads this value.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10289; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 28, 3); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// The session argument is not read.
        /// </summary>
        public Task<Result> ExecuteScript(DAOSession session)
        {
            // Returns a completed task, so no async state machine is needed.
            return Task.FromResult(Result.AsSuccess());
        }
    }
}
