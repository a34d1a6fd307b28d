/*
 * Declares step 10548 in SQLScriptCollection3, naming only the view cvw_Tickets.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10548 : BaseScriptMethod
    {
        public override int ScriptNumber => 10548;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1807, 26);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
        /// <summary>
        /// This yields the same single view name as step 10545. GetScripts comes from
        /// BaseScriptMethod because it is not overridden.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_Tickets";
        }
    }
}
