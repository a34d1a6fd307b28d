/*
 * Runs "RightsManagementDeleteMultipleAssignedRights" from SQLScriptCollection3 under script
 * number 10367 and returns the helper's Result unchanged.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10367 : IScriptMethod
    {
        /// <summary>
        /// ScriptNumber is an initialized auto-property, set once per instance, while MethodKind
        /// and ApplicationVersion are computed on each read.
        /// </summary>
        public int ScriptNumber { get; } = 10367;

        public Version ApplicationVersion => new Version(2, 0, 32, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "RightsManagementDeleteMultipleAssignedRights");
        }
    }
}
