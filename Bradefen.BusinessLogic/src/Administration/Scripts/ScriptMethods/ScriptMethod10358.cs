/*
 * Creates or alters the single view "cvw_BookKeepingAddresses" through
 * ScriptHelpers.CreateSpecialObjectAlterIfExists, using the View kind, SQLScriptCollection3 and
 * script number 10358.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10358 : IScriptMethod
    {
        public int ScriptNumber => 10358;

        public Version ApplicationVersion => new Version(2, 0, 31, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // With one entry the loop runs once. Names added here run in order, and the loop stops
            // at and returns the first Result whose status is Error; any other status still ends
            // in Result.AsSuccess.
            var viewNames = new List<string>
            {
                "cvw_BookKeepingAddresses"
            };

            foreach (string viewName in viewNames)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection3,
                    ScriptNumber, viewName);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
