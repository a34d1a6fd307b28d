/*
 * Runs the one statement UpdateRBChecklistVirtualObjectModel from the first monitoring script
 * collection, tagged with script number 50031. It returns the helper's result only when that
 * result is an error.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50031 : IScriptMethod
    {
        public int ScriptNumber => 50031;

        public Version ApplicationVersion => new Version(10, 0, 0, 11);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var updateScriptResult1 = await ScriptHelpers.ExecuteScriptStatement(session,
                ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "UpdateRBChecklistVirtualObjectModel");

            // Only Error is checked, so any other status the helper returns is reported as plain
            // success.
            if (updateScriptResult1.Status == ResultStatus.Error)
            {
                return updateScriptResult1;
            }



            return Result.AsSuccess();

        }
    }
}
