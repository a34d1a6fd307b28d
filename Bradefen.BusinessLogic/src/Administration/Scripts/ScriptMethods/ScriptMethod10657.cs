/*
 * Defines script method 10657 for version 2.0.1901.16, yielding the single statement name
 * AddReportGroupTravelExpense from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10657
    class ScriptMethod10657 : BaseScriptMethod
    {
        public override int ScriptNumber => 10657;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 16);

        /// <summary>
        /// This is TableManipulation, whereas script 10641, which yields
        /// CreateReportGroupAnalytics, reports SystemData. A filter on MethodKind therefore splits
        /// the two.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddReportGroupTravelExpense";
        }
    }

}
