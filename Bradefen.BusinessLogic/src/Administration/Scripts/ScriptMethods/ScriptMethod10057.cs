/*
 * Runs the single named statement UpdateHelpdeskInternalReportGroupParameterHelpdeskTimers from
 * SQLScriptCollection1 under this script's number. Unlike its neighbours, it reports SystemData as
 * its method kind. Any status other than Success is returned as is, and otherwise a fresh success
 * is returned.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10057 : IScriptMethod
    {
        public int ScriptNumber => 10057;

        public Version ApplicationVersion => new(2, 0, 13, 12);

        public ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            List<string> Scripts = new()
            {
                "UpdateHelpdeskInternalReportGroupParameterHelpdeskTimers"
            };

            foreach (var script in Scripts)
            {
                Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);

                // A non-Success result ends the method at once. With a single entry, this is the
                // only statement that can fail.
                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
