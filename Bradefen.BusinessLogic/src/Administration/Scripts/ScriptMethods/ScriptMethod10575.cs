/*
 * Declares script step 10575, which lists one script and two views in SQLScriptCollection3 through
 * GetScripts and GetViews.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10575 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10575;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 18);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddColumnsToWareKopfTable";
        }


        /// <summary>
        /// Step 10586 names both of these views again, along with SupplierInvoiceItems and
        /// SupplierInvoices. Step 10587 names SupplierDeliveryListItems once more.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "SupplierDeliveryListItems";
            yield return "SupplierDeliveryLists";
        }
    }
}
