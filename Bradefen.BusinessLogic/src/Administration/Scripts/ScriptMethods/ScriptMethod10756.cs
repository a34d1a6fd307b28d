/*
 * Describes an upgrade step that overrides two lists of BaseScriptMethod: GetScripts yields one
 * script name and GetViews yields eight view names. The remaining members are constants, and the
 * two lists are independent iterators, so enumerating one does not advance the other.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10756 changes table structure for version 2.0.1908.0. It has both a script list
    /// and a view list.
    /// </summary>
    internal class ScriptMethod10756 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10756;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1908, 0);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.TableManipulation;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddReceiptUserState";
        }

        public override IEnumerable<string> GetViews()
        {
            // Eight names in alternating pairs, each base name followed by its Versions
            // counterpart; the iterator returns them in this order.
            yield return "Orders";
            yield return "OrderVersions";
            yield return "Offers";
            yield return "OfferVersions";
            yield return "Invoices";
            yield return "InvoiceVersions";
            yield return "DeliveryLists";
            yield return "DeliveryListVersions";
        }
    }
}
