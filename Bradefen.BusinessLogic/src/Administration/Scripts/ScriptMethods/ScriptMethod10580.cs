/*
 * Declares script step 10580, a SystemData entry in SQLScriptCollection3 with one script name from
 * GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10580 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10580;

        /// <summary>
        /// Step 10579 has the same ApplicationVersion, 2.0.1807.34, so between these two steps the
        /// ScriptNumber is the only ordering value that differs.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1807, 34);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "FixAddressAndAddressContacts";
        }
    }
}
