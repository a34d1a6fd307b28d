/*
 * Passes the view cvw_BookKeepingReceiptItems to CreateSpecialObjectAlterIfExists, then runs the
 * named statement AddAdviserNumberAndProfitAndLossAccountLengthToBookKeepingExport. Both use
 * SQLScriptCollection1 and this script's number. The statement runs only if the view step returned
 * Success, and the first non-Success result is returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10064 : IScriptMethod
    {
        public int ScriptNumber => 10064;

        public Version ApplicationVersion => new(2, 0, 14, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            List<string> Scripts = new()
            {
                "cvw_BookKeepingReceiptItems"
            };

            foreach (var script in Scripts)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);

                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            // Reached only when the view loop ended with every result at Success.
            var result2 = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "AddAdviserNumberAndProfitAndLossAccountLengthToBookKeepingExport");

            if (result2.Status != ResultStatus.Success)
            {
                return result2;
            }

            return Result.AsSuccess();
        }
    }
}
