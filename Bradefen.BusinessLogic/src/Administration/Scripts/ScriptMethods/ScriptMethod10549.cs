/*
 * Declares step 10549 in SQLScriptCollection3 with the single statement
 * CreateOrUpdateNetworkMapItems.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10549 : BaseScriptMethod
    {
        public override int ScriptNumber => 10549;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1807, 27);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Only one name is yielded. There is no GetViews override, so that list comes from
        /// BaseScriptMethod.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateOrUpdateNetworkMapItems";
        }
    }
}
