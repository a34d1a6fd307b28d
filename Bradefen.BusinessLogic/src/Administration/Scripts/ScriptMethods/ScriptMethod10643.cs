/*
 * Defines script method 10643 as TableManipulation for version 2.0.1901.12. Its GetScripts yields
 * two statement names from SQLScriptCollection3: AddTableTransaction, then
 * AddTableTransactionDetails.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10643
    class ScriptMethod10643 : BaseScriptMethod
    {
        public override int ScriptNumber => 10643;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 12);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddTableTransaction";
            // This name is yielded second, so a consumer that runs names in order reaches it only
            // after AddTableTransaction.
            yield return "AddTableTransactionDetails";
        }
    }

}
