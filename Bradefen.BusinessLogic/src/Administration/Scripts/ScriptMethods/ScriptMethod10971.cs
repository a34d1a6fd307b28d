/*
 * Declares script 10971 for version 2.0.2011.0 in SQLScriptCollection4. It is a TableManipulation
 * step that overrides both lists: one statement name and one view name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10971 : BaseScriptMethod
    {
        public override int ScriptNumber => 10971;
        public override Version ApplicationVersion => new Version(2, 0, 2011, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// Statement names and view names come from separate overrides. Adding a view means editing
        /// GetViews, not this iterator.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddXrechnungFieldToZahKond";
        }
        /// <summary>
        /// Yields the single view name cvw_BookKeepingReceipts.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_BookKeepingReceipts";
        }
    }
}
