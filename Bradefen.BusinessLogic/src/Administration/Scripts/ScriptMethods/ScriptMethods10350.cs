/*
 * Runs "UpdateBookKeepingNumberWithOldValue" from SQLScriptCollection3 under script number 10350
 * and returns the helper's Result unchanged.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethods10350 : IScriptMethod
    {
        public int ScriptNumber => 10350;

        public Version ApplicationVersion => new Version(2, 0, 31, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "UpdateBookKeepingNumberWithOldValue");
        }
    }
}
