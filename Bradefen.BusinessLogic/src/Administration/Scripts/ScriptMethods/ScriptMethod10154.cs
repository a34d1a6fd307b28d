/*
 * Passes two view names, Orders and OrderVersions, one after the other to
 * CreateSpecialObjectAlterIfExists as views from the second script collection for script 10154.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{

    internal class ScriptMethod10154 : IScriptMethod
    {
        public int ScriptNumber => 10154;

        public System.Version ApplicationVersion => new System.Version(2, 0, 21, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Orders is handled first; if it yields an Error result, OrderVersions is not
            // attempted and that error is returned.
            var viewsToDrop = new[] { "Orders", "OrderVersions" };
            foreach (var viewToDrop in viewsToDrop)
            {
                var resultViewToDrop = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, viewToDrop);
                if (resultViewToDrop.Status == Interfaces.BL.ResultStatus.Error)
                {
                    return resultViewToDrop;
                }
            }

            // Reached only after both names returned a non-error status; their own results are not
            // passed on.
            return Result.AsSuccess();
        }
    }
}
