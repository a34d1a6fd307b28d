/*
 * Migration 10704 shares version 2.0.1903.26 with 10703 and supplies four view names for supplier
 * deliveries, invoices and orders from SQLScriptCollection4 through GetViews.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10704 : BaseScriptMethod
    {
        public override int ScriptNumber => 10704;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 26);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The names are yielded lazily in source order: delivery list items, invoice items, order
        /// items, then order item versions.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "SupplierDeliveryListItems";
            yield return "SupplierInvoiceItems";
            yield return "SupplierOrderItems";
            yield return "SupplierOrderItemVersions";
        }
    }
}
