/*
 * Defines script method 10648 as TableManipulation for version 2.0.1901.15. Its GetScripts yields
 * two statement names from SQLScriptCollection3: TransactonDetailsPriceChange, then
 * RemoveTransactionNumber.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10648
    class ScriptMethod10648 : BaseScriptMethod
    {
        public override int ScriptNumber => 10648;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 15);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "TransactonDetailsPriceChange";
            // This name comes second, after the price change, for any caller that consumes the
            // sequence in order.
            yield return "RemoveTransactionNumber";
        }
    }

}
