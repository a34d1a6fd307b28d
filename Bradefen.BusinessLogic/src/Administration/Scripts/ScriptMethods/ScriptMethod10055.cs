/*
 * Passes the scalar function cfn_GetEditorsFromTicketI3D to CreateSpecialObjectAlterIfExists with
 * SQLScriptCollection1 and this script's number. It returns that result if its status is anything
 * other than Success, and otherwise returns a fresh success.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10055 : IScriptMethod
    {
        public int ScriptNumber => 10055;

        public Version ApplicationVersion => new(2, 0, 13, 10);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // A one-entry list run through the same loop as the multi-entry scripts. Adding a name
            // here adds another function processed in list order.
            List<string> Scripts = new()
            {
                "cfn_GetEditorsFromTicketI3D"
            };

            foreach (var script in Scripts)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.ScalarFunction, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, script);

                if (result.Status != ResultStatus.Success)
                {
                    return result;
                }
            }

            return Result.AsSuccess();
        }
    }
}
