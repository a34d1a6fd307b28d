/*
 * Defines script method 10644 as TableManipulation for version 2.0.1901.13. It overrides only
 * GetViews, which yields the single view name cvw_Tickets.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10644
    class ScriptMethod10644 : BaseScriptMethod
    {
        public override int ScriptNumber => 10644;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 13);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            // Script 10655 yields this same view name under version 2.0.1901.16, so the string
            // appears in two separate script methods.
            yield return "cvw_Tickets";
        }
    }

}
