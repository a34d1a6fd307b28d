/*
 * Declares upgrade step 10529 in SQLScriptCollection3. It yields one statement name and two view
 * names through iterator overrides, so each name is produced lazily, in the order written.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10529 : BaseScriptMethod
    {
        public override int ScriptNumber => 10529;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1805, 15);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddIndexTooAccountOrderProcessingContractsTable";
        }
        /// <summary>
        /// These are the same two view names that step 10538 yields again.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_AccountSearch";
            yield return "cvw_AccountSearchAcc";
        }
    }
}
