/*
 * Declares script step 10584, a TableManipulation entry in SQLScriptCollection3 whose GetScripts
 * returns two Drop script names.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10584 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10584;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 22);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The order is the reverse of ScriptMethod10564, which yields SearchKinds before
            // SearchKindSuppliers; here SearchKindSuppliers comes first.
            yield return "DropTableReceiptDocumentsConnectorSearchKindSuppliers";
            yield return "DropTableReceiptDocumentsConnectorSearchKinds";
        }
    }
}
