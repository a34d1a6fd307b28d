/*
 * Defines script method 10632 as TableManipulation; it yields the single statement name
 * RecreateForeignKeyOnTableReportDataBinSettings from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10632
    class ScriptMethod10632 : BaseScriptMethod
    {
        public override int ScriptNumber => 10632;

        /// <summary>
        /// Build 1811 ranks 2.0.1811.16 below every 2.0.1901.x version in these classes, since
        /// Version compares build before revision and 1811 is less than 1901.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1811, 16);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "RecreateForeignKeyOnTableReportDataBinSettings";
        }
    }

}
