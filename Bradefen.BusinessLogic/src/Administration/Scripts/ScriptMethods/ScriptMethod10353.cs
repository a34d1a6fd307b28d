/*
 * Runs the statement "FixIsFreightCostFreeColumns" from SQLScriptCollection3 under script number
 * 10353 and returns the helper's Result as it is.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10353 : IScriptMethod
    {
        public int ScriptNumber => 10353;

        public Version ApplicationVersion => new Version(2, 0, 31, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "FixIsFreightCostFreeColumns");
        }
    }
}
