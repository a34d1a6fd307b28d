/*
 * Script 50288 hands the view "cvw_AssetManagementPatchOverview" from the Monitoring2 collection
 * to CreateSpecialObjectAlterIfExists with ScriptSpecialObjects.View, returning the first error or
 * a success.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50288 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50288; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(10, 20, 1, 1808); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            // This list holds view names, and the same View kind is passed for every entry below,
            // so a stored procedure name added here would be handed over with the wrong kind.
            string[] viewList = new[] { "cvw_AssetManagementPatchOverview"
                                            };

            foreach (var viewName in viewList)
            {
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, viewName);
                // Stops at the first Error and returns it unchanged.
                if (result.Status is ResultStatus.Error)
                {
                    return result;
                }
            }


            return Result.AsSuccess();
        }
    }
}
