/*
 * Defines script method 10645 as TableManipulation for version 2.0.1901.14, yielding the single
 * statement name BookKeepingSettingsAddExportPerformanceDateColumn from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10645
    class ScriptMethod10645 : BaseScriptMethod
    {
        public override int ScriptNumber => 10645;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 14);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// The iterator yields exactly one element. A caller that counts results sees 1, and a
        /// second enumeration yields the same single name again.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "BookKeepingSettingsAddExportPerformanceDateColumn";
        }
    }

}
