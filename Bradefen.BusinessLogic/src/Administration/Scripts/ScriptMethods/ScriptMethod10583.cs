/*
 * Declares script step 10583, a TableManipulation entry in SQLScriptCollection3 whose GetScripts
 * returns two script names.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10583 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10583;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 22);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // This name is yielded before the primary key script, so a caller that takes the
            // sequence in order meets the column script first.
            yield return "AddColumnReceiptKindToSupplierPdfScanConfigs";
            yield return "AddPrimaryKeyToTableSupplierPdfScanConfigs";
        }
    }
}
