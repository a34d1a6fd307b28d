/*
 * Declares script 10982, a TableManipulation step for version 2.0.2012.0 in SQLScriptCollection4.
 * Its GetScripts override yields two statement names in a fixed order.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10982 : BaseScriptMethod
    {
        public override int ScriptNumber => 10982;
        public override Version ApplicationVersion => new Version(2, 0, 2012, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// UpdateReportDataBinSettings is yielded before UpdateReportDataSettings, so an in-order
        /// consumer meets the bin settings first.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "UpdateReportDataBinSettings";
            yield return "UpdateReportDataSettings";
        }
    }
}
