/*
 * Describes an upgrade step by overriding BaseScriptMethod with constants and GetViews, which
 * yields two view names. GetScripts is not overridden here, so any script list comes from the base
 * class.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10735 changes table structure for version 2.0.1903.55. It works through views
    /// only.
    /// </summary>
    internal class ScriptMethod10735 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10735;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1903, 55);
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
            // SupplierInvoices is yielded again by the later steps 10737 and 10751.
            yield return "SupplierDeliveryLists";
            yield return "SupplierInvoices";
        }
    }
}
