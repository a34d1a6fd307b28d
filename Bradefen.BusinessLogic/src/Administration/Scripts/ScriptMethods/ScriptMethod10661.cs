/*
 * Defines script method 10661 as TableManipulation for version 2.0.1901.18. Its GetScripts yields
 * two statement names from SQLScriptCollection3: TransactonDetailsImageChange, then
 * NewTransactionDetailDocumentsTable.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10661
    class ScriptMethod10661 : BaseScriptMethod
    {
        public override int ScriptNumber => 10661;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 18);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // Script 10658 yields this same name under 2.0.1901.16, so two script methods hand it
            // out; here it comes ahead of the new documents table name.
            yield return "TransactonDetailsImageChange";
            yield return "NewTransactionDetailDocumentsTable";
        }
    }

}
