/*
 * Declares step 10550 in SQLScriptCollection3 with the single statement
 * CreateOrUpdateNetworkMapViews.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10550 : BaseScriptMethod
    {
        public override int ScriptNumber => 10550;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1807, 27);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// A statement name is yielded here rather than a view name, even though the name mentions
        /// views. GetViews is not overridden.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateOrUpdateNetworkMapViews";
        }
    }
}
