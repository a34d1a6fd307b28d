/*
 * Hands the single view cvw_BookKeepingReceipts, taken from SQLScriptCollection2 under 10269, to
 * the view helper and reports either its failure or a plain success.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10269 : IScriptMethod
    {
        /// <summary>
        /// The lookup key for this step's entries in the collection.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10269; }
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
            // A one-element list keeps the same loop shape as the other steps, so more views can
            // be appended without restructuring.
            string[] createViews = new string[] { "cvw_BookKeepingReceipts" };
            foreach (string item in createViews)
            {
                Result viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                // Only the Error status ends the step early; any other status falls through to the
                // success result.
                if (viewResult.Status == ResultStatus.Error)
                    return viewResult;
            }

            // A fresh success is returned instead of the view's own result.
            return Result.AsSuccess();
        }
    }
}
