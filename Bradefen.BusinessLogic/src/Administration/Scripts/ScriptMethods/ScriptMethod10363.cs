/*
 * Creates or alters the view "cvw_BookKeepingReceipts" through
 * ScriptHelpers.CreateSpecialObjectAlterIfExists with the View kind and SQLScriptCollection3,
 * keyed by script number 10363.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10363 : IScriptMethod
    {
        public int ScriptNumber => 10363;

        public Version ApplicationVersion => new Version(2, 0, 32, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection3,
                   ScriptNumber, "cvw_BookKeepingReceipts");
        }
    }
}
