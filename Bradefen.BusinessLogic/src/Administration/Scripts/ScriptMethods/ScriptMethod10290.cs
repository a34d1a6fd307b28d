/*
 * Passes the single view cvw_BookKeepingReceiptItems, from SQLScriptCollection3 under 10290, to
 * the view helper and returns either its Error result or a fresh success.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10290 : IScriptMethod
    {
        /// <summary>
        /// The lookup key for the view's entry in SQLScriptCollection3.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10290; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 28, 4); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // A one-element list, kept in the same loop shape as the steps that handle several
            // views.
            string[] createViews = new string[] { "cvw_BookKeepingReceiptItems" };
            foreach (string item in createViews)
            {
                Result viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, item);
                // A failure returns that view's result unchanged.
                if (viewResult.Status == ResultStatus.Error)
                    return viewResult;
            }

            // Reached only when the view's status was not Error; the view's own result is not
            // passed on.
            return Result.AsSuccess();
        }
    }
}
