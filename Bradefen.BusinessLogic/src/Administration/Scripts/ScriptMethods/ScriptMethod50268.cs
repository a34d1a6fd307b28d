/*
 * Executes the Monitoring2 statement keyed
 * "AddColumnEmailInAssetManagementDalrotiaLicenseInformations" under script number 50268, tagged
 * as a table manipulation for application version 10.20.2.1809.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50268 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50268; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(10, 20, 2, 1809); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "AddColumnEmailInAssetManagementDalrotiaLicenseInformations");
            // Only ResultStatus.Error stops the script here; the failing result goes back to the
            // caller unchanged so its details are kept, while every other status falls through to
            // a new success result.
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
