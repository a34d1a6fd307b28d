/*
 * Defines script method 10660 for version 2.0.1901.18. Like script 10659 it declares
 * IBeforeLoginScriptMethod, and it yields the single statement name CreateTravelExpenseRights from
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10660
    class ScriptMethod10660 : BaseScriptMethod, IBeforeLoginScriptMethod
    {
        /// <summary>
        /// Scripts 10659 and 10660 are the only classes here that declare IBeforeLoginScriptMethod,
        /// so selecting on that interface picks out exactly these two.
        /// </summary>
        public override int ScriptNumber => 10660;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 18);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateTravelExpenseRights";
        }
    }

}
