/*
 * Overrides ExecuteScript instead of yielding SQL. It hands the DAOSession to
 * AlterColumnTypeIndexSafe to turn RMMAgentCommandQueue.Result into NVARCHAR(MAX) NULL, then
 * awaits that call and returns its Result unchanged.
 */
using System;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50753 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2204, 0);
        public override async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.AlterColumnTypeIndexSafe(session, "RMMAgentCommandQueue", "Result", "[NVARCHAR](MAX) NULL");
        }
    }
}
