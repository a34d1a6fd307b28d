/*
 * Sends five view names, CreditVouchers, Invoices, Orders, PickupLists and DeliveryLists, to
 * CreateSpecialObjectAlterIfExists with the View kind, SQLScriptCollection1 and script number
 * 10090, under version 2.0.15.2. Only a Status of Error ends the loop, and that Result is
 * returned. Any other outcome moves on to the next name, and the method ends with a new success
 * Result.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10090 : IScriptMethod
    {
        public int ScriptNumber => 10090;

        public Version ApplicationVersion => new(2, 0, 15, 2);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string[] viewNames = new string[] {
                "CreditVouchers",
                "Invoices",
               "Orders",
                "PickupLists",
               "DeliveryLists"
            };

            foreach (string viewName in viewNames)
            {
                Result result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, viewName);
                if (result.Status == ResultStatus.Error)
                    return result;
            }

            return Result.AsSuccess();
        }
    }
}
