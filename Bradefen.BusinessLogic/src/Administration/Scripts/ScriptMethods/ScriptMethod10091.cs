/*
 * Passes the DeliveryListItems and InvoiceItems views, in that order, to
 * CreateSpecialObjectAlterIfExists with the View kind, SQLScriptCollection1 and script number
 * 10091, under version 2.0.15.2. An Error status on the first view is returned and the second is
 * skipped. A status that is neither Error nor Success is not returned, and the method then reports
 * success.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10091 : IScriptMethod
    {
        public int ScriptNumber => 10091;
        public Version ApplicationVersion => new(2, 0, 15, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string[] viewNames = new string[] {
                "DeliveryListItems",
                "InvoiceItems"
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
