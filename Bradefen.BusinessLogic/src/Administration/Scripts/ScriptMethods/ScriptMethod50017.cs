/*
 * Runs two statements for script 50017, CreateLicenseCustomCategoriesIfNotExist and then
 * CreateLicenseCustomItemsIfNotExists, through ScriptHelpers.ExecuteScriptStatement from the
 * SQLScriptCollectionMonitoring1 collection. The items statement runs only when the categories
 * statement did not return Error. The first Error result is returned unchanged.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50017 : IScriptMethod
    {
        public int ScriptNumber => 50017;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 11);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Statements
            string[] updateStatements = new string[]
            {
                "CreateLicenseCustomCategoriesIfNotExist",
                "CreateLicenseCustomItemsIfNotExists"
            };

            foreach (var statementName in updateStatements)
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
