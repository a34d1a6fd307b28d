/*
 * Declares step 10545 in SQLScriptCollection3, naming only the view cvw_Tickets.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10545 : BaseScriptMethod
    {
        public override int ScriptNumber => 10545;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1807, 19);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Step 10548 yields cvw_Tickets again. GetScripts is not overridden here, so
        /// BaseScriptMethod supplies that list.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_Tickets";
        }
    }
}
