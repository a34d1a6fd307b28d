/*
 * Declares step 10541 in SQLScriptCollection3, naming only the view cvw_BookKeepingReceipts.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10541 : BaseScriptMethod
    {
        public override int ScriptNumber => 10541;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1807, 13);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// GetScripts is not overridden here, so the statement list for this step comes from
        /// BaseScriptMethod.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_BookKeepingReceipts";
        }
    }
}
