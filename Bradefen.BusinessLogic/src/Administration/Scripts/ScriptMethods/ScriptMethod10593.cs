/*
 * Declares script step 10593, a TableManipulation entry in SQLScriptCollection3 with one script
 * name from GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10593 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10593;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 27);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // This step has the highest ScriptNumber of those shown, while its ApplicationVersion
            // ties with step 10592.
            yield return "AddCampaingI3DToMailingData";
        }
    }
}
