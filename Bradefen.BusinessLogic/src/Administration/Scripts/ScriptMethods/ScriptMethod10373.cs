/*
 * Creates or alters the view "cvw_AccountActivitiesOverview" through
 * ScriptHelpers.CreateSpecialObjectAlterIfExists, using the View kind and SQLScriptCollection3
 * under script number 10373.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10373 : IScriptMethod
    {
        public int ScriptNumber => 10373;

        public Version ApplicationVersion => new Version(2, 0, 32, 4);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber,
                "cvw_AccountActivitiesOverview");
        }
    }
}
