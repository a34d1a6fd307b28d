/*
 * Declares step 10544 in SQLScriptCollection3, with the same shape as step 10543 but for invoices.
 * It has two tracking-number statements and the matching two views.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10544 : BaseScriptMethod
    {
        public override int ScriptNumber => 10544;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1807, 16);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// The base table statement is yielded before the Versions table statement.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddTrackingNumberURLToInvoices";
            yield return "AddTrackingNumberURLToInvoiceVersions";
        }


        /// <summary>
        /// Invoices and InvoiceVersions are also among the twelve view names yielded by step 10530.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "Invoices";
            yield return "InvoiceVersions";
        }
    }
}
