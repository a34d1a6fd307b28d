/*
 * Declares step 10555 in SQLScriptCollection3 with one statement adding an
 * IsOldCashbookExportActive column to the book keeping export table.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10555 : BaseScriptMethod
    {
        public override int ScriptNumber => 10555;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1807, 27);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Only this name is yielded. GetViews is not overridden, so the base implementation
        /// supplies it.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "TableBookKeepingExportAddIsOldCashbookExportActiveColumn";
        }
    }
}
