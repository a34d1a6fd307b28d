/*
 * Declares script step 10586, whose only listing is GetViews, with four supplier view names in
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10586 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10586;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 25);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Both Items views are yielded before the two views without Items:
        /// SupplierDeliveryListItems, SupplierInvoiceItems, SupplierDeliveryLists, then
        /// SupplierInvoices.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "SupplierDeliveryListItems";
            yield return "SupplierInvoiceItems";
            yield return "SupplierDeliveryLists";
            yield return "SupplierInvoices";
        }
    }
}
