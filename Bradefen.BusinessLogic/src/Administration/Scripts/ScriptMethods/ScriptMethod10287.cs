/*
 * Runs the statement AddPurchasePriceSupplierI3DColumnToAufPosAndAufPosVersionsTable from
 * SQLScriptCollection3 under 10287 and returns the helper's result.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10287 : IScriptMethod
    {
        /// <summary>
        /// The key under which the statement is filed in SQLScriptCollection3, rather than in
        /// SQLScriptCollection2 as with the lower-numbered steps.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10287; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 28, 3); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// The helper is awaited once, with no further work.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The statement name must exist in SQLScriptCollection3 under this number.
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "AddPurchasePriceSupplierI3DColumnToAufPosAndAufPosVersionsTable");
        }
    }
}
