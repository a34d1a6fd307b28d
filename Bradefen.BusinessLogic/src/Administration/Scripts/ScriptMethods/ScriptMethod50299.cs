using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50299 : IScriptMethod
    {
        public int ScriptNumber => 50299;
        /// <summary>
        /// A new Version is built on each read, with major 10, minor 22, build 0 and revision 0.
        /// </summary>
        public Version ApplicationVersion => new Version(10, 22, 0, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "AddIgnoreWindowsDefenderToAntivirusCheck");
            // Errors pass through untouched, and every non-error outcome is reduced to a bare
            // success result.
            return result.IsError()
                ? result
                : Result.AsSuccess();
        }
    }
}
