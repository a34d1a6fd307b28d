/*
 * Passes the Orders and OrderVersions views, in that order, to the view helper with entries from
 * SQLScriptCollection2 filed under 10273, and reports success once neither returns Error.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10273 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10273; }
        }

        /// <summary>
        /// Under System.Version's numeric ordering, revision 10 compares above revision 8, unlike a
        /// text comparison of the two strings.
        /// </summary>
        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 27, 10); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // 10265 also handles these view names under its own number, so each step reads
            // separate definitions.
            string[] createViews = new string[] { "Orders", "OrderVersions" };
            foreach (string item in createViews)
            {
                Result viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, item);
                // The first failure is returned at once; OrderVersions is not attempted if Orders
                // fails.
                if (viewResult.Status == ResultStatus.Error)
                    return viewResult;
            }

            return Result.AsSuccess();
        }
    }
}
