/*
 * Changes ZenvirixAgentDeploymentRuleLogs.Message to nvarchar(4000) NOT NULL through the
 * index-safe alter helper and returns that helper's result unchanged.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    /// <summary>
    /// Enlarges the Message column in ZenvirixAgentDeploymentRuleLogs to nvarchar(4000).
    /// </summary>
    internal class ScriptMethod50842 : BaseScriptMethod
    {
        public override int ScriptNumber => 50842;

        public override System.Version ApplicationVersion => new(11, 0, 2505);

        /// <summary>
        /// Declared as TableManipulation, and ExecuteScript does the work itself instead of
        /// returning SQL strings.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override async Task<Result> ExecuteScript(DAOSession session)
        {
            // An error from the helper goes straight back to the caller; this method has no
            // handling of its own.
            return await ScriptHelpers.AlterColumnTypeIndexSafe(session,
                "ZenvirixAgentDeploymentRuleLogs",
                "Message",
                "nvarchar(4000) NOT NULL");
        }
    }
}
