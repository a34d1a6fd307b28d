/*
 * Passes two account-search views, in a fixed order, to the view helper with entries from
 * SQLScriptCollection2 filed under 10268, and reports success once both have gone through.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10268 : IScriptMethod
    {
        /// <summary>
        /// Every helper call passes this number, so changing it would point the step at other
        /// collection entries.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10268; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 27, 5); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // cvw_AccountSearch comes first, so a failure there leaves cvw_AccountSearchAcc
            // untouched.
            string[] createViews = new string[] { "cvw_AccountSearch", "cvw_AccountSearchAcc" };
            foreach (string item in createViews)
            {
                Result viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                // Stops at the first failed view; views already altered stay altered.
                if (viewResult.Status == ResultStatus.Error)
                    return viewResult;
            }

            // Reached only when neither view returned Error.
            return Result.AsSuccess();
        }
    }
}
