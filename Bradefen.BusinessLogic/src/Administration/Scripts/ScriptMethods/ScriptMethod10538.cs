/*
 * Declares step 10538 in SQLScriptCollection3. It supplies views only, the same two account search
 * views that step 10529 also yields.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10538 : BaseScriptMethod
    {
        public override int ScriptNumber => 10538;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1807,12);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// GetScripts is not overridden, so BaseScriptMethod decides what statements, if any, this
        /// step lists.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_AccountSearch";
            yield return "cvw_AccountSearchAcc";
        }
    }
}
