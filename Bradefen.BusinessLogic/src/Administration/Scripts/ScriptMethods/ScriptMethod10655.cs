/*
 * Defines script method 10655 as TableManipulation for version 2.0.1901.16. It overrides only
 * GetViews, which yields the single view name cvw_Tickets.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10655
    class ScriptMethod10655 : BaseScriptMethod
    {
        public override int ScriptNumber => 10655;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 16);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            // Script 10644 yields this same name under 2.0.1901.13. Version ranks this one higher
            // because revision 16 exceeds 13 while the other parts are equal.
            yield return "cvw_Tickets";
        }
    }

}
