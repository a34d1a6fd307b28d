/*
 * Runs three named table statements for script 50003, one after another, from the
 * SQLScriptCollectionMonitoring1 collection through ScriptHelpers.ExecuteScriptStatement. The
 * first result with status Error ends the method and is returned, so later statements in the array
 * do not run. Otherwise a fresh success result is returned.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50003 : IScriptMethod
    {
        public int ScriptNumber => 50003;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Statements
            string[] updateProcedures = new string[]
            {
                "CreateTableAssetManagementImageEditImages",
                "CreateTableAssetManagementImageEditVersions",
                "CreateTableAssetManagementImageEditShapes"
            };

            // The entries are statement names handed to ExecuteScriptStatement. Array order is run
            // order: images, then versions, then shapes. An Error on versions leaves shapes unrun,
            // and this method does not undo the images statement.
            foreach (var statementName in updateProcedures)
            {
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statementName);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
