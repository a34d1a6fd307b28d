/*
 * Defines script method 10636 as TableManipulation for version 2.0.1901.9, yielding the single
 * statement name AddReceiptKindToSupplierReceiptDocument from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10636
    class ScriptMethod10636 : BaseScriptMethod
    {
        public override int ScriptNumber => 10636;

        /// <summary>
        /// This class matches 10635 in version, kind and collection. The two differ in ScriptNumber
        /// and in overriding GetScripts rather than GetViews.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1901, 9);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddReceiptKindToSupplierReceiptDocument";
        }
    }

}
