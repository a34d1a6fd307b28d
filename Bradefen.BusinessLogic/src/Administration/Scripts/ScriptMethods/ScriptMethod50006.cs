/*
 * Passes one view and then one stored procedure for script 50006 to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists, both from the SQLScriptCollectionMonitoring1
 * collection, naming the object kind on each call. The view loop runs to completion before the
 * procedure loop starts. An Error in the view step returns at once, so the procedure is then never
 * passed to the helper.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50006 : IScriptMethod
    {
        public int ScriptNumber => 50006;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Views
            string[] updateViews = new string[] { "cvw_AssetManagementPatchOverview" };

            foreach (var viewName in updateViews)
            {
                // The View kind tells the helper which object type the name refers to. The
                // procedure loop below passes StoredProcedure for the same purpose.
                var viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, viewName);

                if (viewResult.Status == ResultStatus.Error)
                {
                    return viewResult;
                }
            }

            // Procedures
            string[] updateProcedures = new string[] { "procAssetManagementDeviceCrawlerOverview" };

            foreach (var procedureName in updateProcedures)
            {
                // procAssetManagementDeviceCrawlerOverview is also passed by script 50005. Here it
                // goes with ScriptNumber 50006, so the helper receives a different number for the
                // same name.
                var procedureResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, procedureName);

                if (procedureResult.Status == ResultStatus.Error)
                {
                    return procedureResult;
                }
            }

            return Result.AsSuccess();
        }
    }
}
