/*
 * Runs the statement AddManufacturerToAssetManagementDevices from the first monitoring script
 * collection under script number 50033. It returns the helper's result on error and a new success
 * result otherwise.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50033 : IScriptMethod
    {
        public int ScriptNumber => 50033;

        public Version ApplicationVersion => new Version(10, 0, 0, 11);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The session is passed straight through to the helper; this method opens and closes
            // nothing itself.
            var updateScriptResult1 = await ScriptHelpers.ExecuteScriptStatement(session,
                ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddManufacturerToAssetManagementDevices");

            if (updateScriptResult1.Status == ResultStatus.Error)
            {
                return updateScriptResult1;
            }



            return Result.AsSuccess();

        }
    }
}
