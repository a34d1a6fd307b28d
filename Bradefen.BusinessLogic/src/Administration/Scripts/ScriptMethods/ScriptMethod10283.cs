/*
 * Hands the cvw_CustomerUnpaidInvoices view definition from SQLScriptCollection2 under 10283 to
 * the view helper and returns its result.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10283 : IScriptMethod
    {
        /// <summary>
        /// The key for the view's entry; changing it would make the helper look up a different
        /// entry.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10283; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 28, 1); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// No loop is used, since only one view is handled.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The view's result, success or failure, is returned as is.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_CustomerUnpaidInvoices");
        }
    }
}
