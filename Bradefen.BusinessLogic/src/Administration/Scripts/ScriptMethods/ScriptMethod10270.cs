/*
 * Runs the single statement CreateIsInvoiceMailCCReceiverForTableAccountAddressContacts from
 * SQLScriptCollection2 under number 10270, tied to version 2.0.27.6.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10270 : IScriptMethod
    {
        /// <summary>
        /// The key the helper uses to find this step's statement.
        /// </summary>
        public int ScriptNumber
        {
            get { return 10270; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 27, 6); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// The session goes straight to the helper; this method keeps no state of its own.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Returns the statement's result directly, with no further steps.
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "CreateIsInvoiceMailCCReceiverForTableAccountAddressContacts");
        }
    }
}
