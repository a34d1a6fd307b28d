/*
 * Declares script step 10589, whose only listing is GetViews, with one view name in
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10589 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10589;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 25);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            // Step 10586 also names SupplierInvoices, so the view appears in the view lists of
            // both steps.
            yield return "SupplierInvoices";
        }
    }
}
