/*
 * Declares script step 10564, a TableManipulation entry in SQLScriptCollection3 that lists two
 * script names through GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10564 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10564;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 14);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // ScriptMethod10584 lists the same two table names with Drop in place of Create and in
            // the opposite order, so the Suppliers table comes first there.
            yield return "CreateTableReceiptDocumentsConnectorSearchKinds";
            yield return "CreateTableReceiptDocumentsConnectorSearchKindSuppliers";
        }
    }
}
