/*
 * Hands the cvw_InvoiceLicenseOverview view definition from SQLScriptCollection2 under 10279 to
 * the view helper and returns its result.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10279 : IScriptMethod
    {
        /// <summary>
        /// The lookup key for the view's entry in the collection.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10279; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 27, 13); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// Passing View as the kind selects view handling in the helper, as opposed to the trigger
        /// or function kinds that other steps pass.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The view's result is returned as is, with no other work.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_InvoiceLicenseOverview");
        }
    }
}
