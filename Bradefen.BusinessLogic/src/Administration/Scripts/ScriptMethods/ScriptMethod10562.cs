/*
 * Declares script step 10562 as a SystemData entry in SQLScriptCollection3 that names one script
 * through GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10562 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10562;

        /// <summary>
        /// The build field here is 1807, lower than the 1809 in step 10561. Compared as a Version,
        /// this step ranks earlier even though its ScriptNumber is higher.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1807, 29);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "UpdatesProductInterestsAndBusinessLines";
        }
    }
}
