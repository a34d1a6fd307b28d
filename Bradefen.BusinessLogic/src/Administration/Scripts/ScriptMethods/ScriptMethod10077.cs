/*
 * Sends the cvw_AccountSearch view and then the cfn_CalculateReceiptSpecialPosition scalar
 * function to CreateSpecialObjectAlterIfExists, both from SQLScriptCollection1 under script number
 * 10077 and version 2.0.15.0. The view list holds a single name, so the loop runs once. A status
 * other than Success from the view returns at once and the function is never sent. Otherwise the
 * function's status decides between returning its own Result and returning a new success.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10077 : IScriptMethod
    {
        public int ScriptNumber => 10077;
        public Version ApplicationVersion => new(2, 0, 15, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;
            string[] viewNames = new string[] {
                "cvw_AccountSearch"
            };

            foreach (string viewName in viewNames)
            {
                // View - cvw_AccountSearch
                result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, viewName);
                if (result.Status != ResultStatus.Success)
                    return result;
            }

            // This call passes the ScalarFunction kind where the loop passed View.
            result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.ScalarFunction, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cfn_CalculateReceiptSpecialPosition");
            if (result.Status != ResultStatus.Success)
                return result;

            return Result.AsSuccess();
        }
    }
}
