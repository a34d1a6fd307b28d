/*
 * Applies the two account-search view definitions in order through the shared script helper, and
 * returns the first Error result or success once both are done.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10266 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10266; }
        }

        public Version ApplicationVersion
        {
            // This is the same application version as script 10265.
            get { return new Version(2, 0, 27, 5); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string[] createViews = new string[] { "cvw_AccountSearch", "cvw_AccountSearchAcc" };
            foreach (string item in createViews)
            {
                Result viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                // Only an Error status stops the loop: if cvw_AccountSearch fails,
                // cvw_AccountSearchAcc is not attempted and the failing result is returned
                // unchanged.
                if (viewResult.Status == ResultStatus.Error)
                    return viewResult;
            }

            return Result.AsSuccess();
        }
    }
}
