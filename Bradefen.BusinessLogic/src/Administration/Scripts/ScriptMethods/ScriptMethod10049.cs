/*
 * Sends five view names, one at a time, to ScriptHelpers.CreateSpecialObjectAlterIfExists with
 * SQLScriptCollection1 and this script number, and turns a run with no early return into a new
 * success result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Creates or alters five views in list order. Any status other than Success stops the step at
    /// that view.
    /// </summary>
    internal class ScriptMethod10049 : IScriptMethod
    {
        public int ScriptNumber => 10049;

        /// <summary>
        /// The literal 02 is the integer 2, so this version is 2.0.13.2.
        /// </summary>
        public Version ApplicationVersion => new(2, 0, 13, 02);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            List<string> Scripts = new()
            {
                "cvw_TelemarketingReferences",
                "cvw_TelemarketingReferenceActions",
                "cvw_TelemarketingParticipantEmployees",
                "cvw_AccountSearch", 
                "cvw_EmployeeHelpdeskTimerStatistic"
            };

            foreach (var script in Scripts)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);

                // The test is against Success, not just Error, so any other non-success status
                // also ends the step before the later views are sent.
                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            // Reached only when all five calls returned Success. The per-view results are not
            // passed on.
            return Result.AsSuccess();
        }
    }
}
