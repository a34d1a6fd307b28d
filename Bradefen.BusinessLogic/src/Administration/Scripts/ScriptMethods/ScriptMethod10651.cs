/*
 * Defines script method 10651 as TableManipulation for version 2.0.1901.15, yielding a single
 * statement name from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10651
    class ScriptMethod10651 : BaseScriptMethod
    {
        public override int ScriptNumber => 10651;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 15);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// GetViews is not overridden, so this class supplies names only through GetScripts and
        /// inherits whatever GetViews the base class returns.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddClosedDateToLatestUsedBradefenObjects";
        }
    }

}
