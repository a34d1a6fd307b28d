/*
 * Describes an upgrade step by overriding BaseScriptMethod with constants and a GetViews iterator
 * yielding five view names. The first three names carry a prefix and the last two do not, but the
 * iterator returns all five as a single sequence in written order.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10740 changes table structure for version 2.0.1903.59. It lists five views.
    /// </summary>
    internal class ScriptMethod10740 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10740;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1903, 59);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.TableManipulation;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetViews()
        {
            // The three prefixed names come first; a consumer enumerating the result meets them
            // before the two unprefixed ones.
            yield return "cvw_SupplierDeliveryListPos";
            yield return "cvw_SupplierInvoicePos";
            yield return "cvw_SupplierCreditVoucherPos";
            yield return "SupplierDeliveryListItems";
            yield return "SupplierInvoiceItems";
        }
    }
}
