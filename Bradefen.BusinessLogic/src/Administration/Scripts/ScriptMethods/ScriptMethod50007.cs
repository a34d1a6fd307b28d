/*
 * Runs four statements for script 50007 through ScriptHelpers.ExecuteScriptStatement against the
 * SQLScriptCollectionMonitoring1 collection. Three of them name package tables and one names
 * columns on the deployable package version table. They run in array order, and the first result
 * with status Error is returned at once, leaving the remaining statements unrun.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50007 : IScriptMethod
    {
        public int ScriptNumber => 50007;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 4);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Statements
            string[] updateStatements = new string[]
            {
                "CreatePackageSoftwareValidateInformationTable",
                "CreatePackageOperatingSystemsTable",
                "CreatePackageInstallErrorTable",
                "AddingColumnsToDeployablePackageVersionTable"
            };

            foreach (var statementName in updateStatements)
            {
                var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, statementName);

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }
            }

            // Any non-Error status from the helper calls is dropped here in favour of a new
            // success result.
            return Result.AsSuccess();
        }
    }
}
