/*
 * Defines script method 10658 as TableManipulation for version 2.0.1901.16. Its GetScripts yields
 * two statement names from SQLScriptCollection3: TransactonsPriceChange, then
 * TransactonDetailsImageChange.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10658
    class ScriptMethod10658 : BaseScriptMethod
    {
        public override int ScriptNumber => 10658;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 16);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "TransactonsPriceChange";
            // Script 10661 yields this same name again, first in its own list, under version
            // 2.0.1901.18, so the string occurs in two script methods.
            yield return "TransactonDetailsImageChange";
        }
    }

}
