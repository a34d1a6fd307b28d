/*
 * Refreshes the cvw_AccountSearchAcc view and then runs UpdateCaptionOfAccountNumbers, both from
 * SQLScriptCollection2 under 10271. The two parts are chained: the statement runs only after the
 * view loop finishes without an Error status, and its result is what the step returns.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10271 : IScriptMethod
    {
        /// <summary>
        /// Both helper calls use this number, so the view and the statement must be filed under the
        /// same key.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10271; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 27, 6); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Holds one view only, reusing a name that 10266 and 10268 also refresh under their
            // own numbers.
            string[] createViews = new string[] { "cvw_AccountSearchAcc" };
            foreach (string item in createViews)
            {
                Result viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                // If the view fails, the caption update is skipped and the view's failure is
                // returned.
                if (viewResult.Status == ResultStatus.Error)
                    return viewResult;
            }

            // Runs only after every view succeeded; its result becomes the step's result.
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "UpdateCaptionOfAccountNumbers");
        }
    }
}
