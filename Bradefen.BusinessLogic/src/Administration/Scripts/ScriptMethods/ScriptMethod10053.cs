/*
 * Passes two view names, cvw_AccountSearch and cvw_ScheduleOverview, in that order to
 * CreateSpecialObjectAlterIfExists with SQLScriptCollection1 and this script's number. The first
 * result that is not Success is returned and the remaining view is skipped. Otherwise a fresh
 * success is returned.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10053 : IScriptMethod
    {
        public int ScriptNumber => 10053;

        public Version ApplicationVersion => new(2, 0, 13, 07);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            List<string> Scripts = new()
            {
                "cvw_AccountSearch",
                "cvw_ScheduleOverview"
            };

            foreach (var script in Scripts)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);

                // Any status other than Success stops the loop, so a non-error outcome on the
                // first view also keeps the second from running.
                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
