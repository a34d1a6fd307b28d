/*
 * Runs "IncreaseLengthCommentContactPartner" from SQLScriptCollection3 under script number 10362
 * and returns the helper's Result as it is.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10362 : IScriptMethod
    {
        public int ScriptNumber { get; } = 10362;

        public Version ApplicationVersion => new Version(2, 0, 31, 4);

        public ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber,
                "IncreaseLengthCommentContactPartner");
        }
    }
}
