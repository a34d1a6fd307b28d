/*
 * Defines script method 10639 as TableManipulation for version 2.0.1901.10. It overrides only
 * GetViews, which yields the single view name cvw_EmployeeHelpdeskTimerStatistic.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10639
    class ScriptMethod10639 : BaseScriptMethod
    {
        public override int ScriptNumber => 10639;

        /// <summary>
        /// Scripts 10637 and 10641 share 2.0.1901.10, so CompareTo between these versions returns
        /// zero and equality holds by value.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1901, 10);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_EmployeeHelpdeskTimerStatistic";
        }
    }

}
