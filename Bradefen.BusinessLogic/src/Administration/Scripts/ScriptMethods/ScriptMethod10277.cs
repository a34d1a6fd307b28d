/*
 * Passes DeliveryLists and then DeliveryListVersions to the view helper with definitions from
 * SQLScriptCollection2 under 10277, and returns success when neither result has Error status.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10277 : IScriptMethod
    {
        /// <summary>
        /// Declared before ScriptNumber here; the order of the members has no effect on how the
        /// properties are read.
        /// </summary>
        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 27, 12); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public int ScriptNumber
        {
            get { return 10277; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // These are the same names as in 10265, but they are looked up under this step's own
            // number.
            string[] createViews = new string[] { "DeliveryLists", "DeliveryListVersions" };
            foreach (string item in createViews)
            {
                Result viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                // The first failed view ends the step, and its result is returned.
                if (viewResult.Status == ResultStatus.Error)
                    return viewResult;
            }

            // A new success result, not the last view's.
            return Result.AsSuccess();
        }
    }
}
