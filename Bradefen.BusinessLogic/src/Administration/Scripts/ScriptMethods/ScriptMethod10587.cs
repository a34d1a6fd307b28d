/*
 * Declares script step 10587, whose only listing is GetViews, with two supplier item view names in
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10587 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10587;

        /// <summary>
        /// Steps 10586 to 10590 share version 2.0.1809.25. The two views here are the first two
        /// that ScriptMethod10586 names, in the same order.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1809, 25);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            yield return "SupplierDeliveryListItems";
            yield return "SupplierInvoiceItems";
        }
    }
}
