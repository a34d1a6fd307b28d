/*
 * Runs the single statement "FixMissingValuesAnschriftSonderartikel" from SQLScriptCollection3
 * under script number 10351 and passes its Result straight back to the caller.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10351 : IScriptMethod
    {
        public int ScriptNumber => 10351;

        public Version ApplicationVersion => new Version(2, 0, 31, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber,
                "FixMissingValuesAnschriftSonderartikel");
        }
    }
}
