/*
 * Defines script method 10641 for version 2.0.1901.10, yielding the single statement name
 * CreateReportGroupAnalytics from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10641
    class ScriptMethod10641 : BaseScriptMethod
    {
        public override int ScriptNumber => 10641;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 10);

        /// <summary>
        /// This is SystemData, while every other script method in this set reports
        /// TableManipulation, so any filter on MethodKind separates this class from the rest.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateReportGroupAnalytics";
        }
    }

}
