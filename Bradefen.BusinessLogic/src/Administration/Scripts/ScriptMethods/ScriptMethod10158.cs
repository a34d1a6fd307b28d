/*
 * Completes at once with a success result and sends nothing to the database for script 10158.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10158 : IScriptMethod
    {
        public int ScriptNumber => 10158;

        public Version ApplicationVersion => new Version(2, 0, 21, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public Task<Result> ExecuteScript(DAOSession session)
        {
            // Task.FromResult wraps the success without async machinery; the session argument is
            // not used.
            return Task.FromResult(Result.AsSuccess());
        }
    }
}
