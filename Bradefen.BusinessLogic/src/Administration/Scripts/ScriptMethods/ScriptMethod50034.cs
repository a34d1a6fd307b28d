/*
 * Runs the statement AddIsRejectedToChecklistVirtualObjectModel from the first monitoring script
 * collection under script number 50034. It passes back the helper's result when its status is
 * Error, and success for any other status.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod50034 : IScriptMethod
    {
        public int ScriptNumber => 50034;

        public Version ApplicationVersion => new Version(10, 0, 0, 11);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Script 50035 names DropIsRejectedFromChecklistVirtualObjectModel from the same
            // collection.
            var updateScriptResult1 = await ScriptHelpers.ExecuteScriptStatement(session,
                ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddIsRejectedToChecklistVirtualObjectModel");

            if (updateScriptResult1.Status == ResultStatus.Error)
            {
                return updateScriptResult1;
            }



            return Result.AsSuccess();

        }
    }
}
