/*
 * Declares script step 10581, which names one script in SQLScriptCollection3 and is marked
 * SystemData.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10581 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10581;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 22);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // Step 10583 lists two SupplierPdfScanConfigs scripts under a higher ScriptNumber,
            // also in SQLScriptCollection3.
            yield return "CreateTableSupplierPdfScanConfigs";
        }
    }
}
