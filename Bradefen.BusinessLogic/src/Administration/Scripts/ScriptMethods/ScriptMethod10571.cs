/*
 * Declares script step 10571, a TableManipulation entry in SQLScriptCollection3 whose GetScripts
 * returns one script name.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10571 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10571;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 16);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // MethodKind is set in its own override, apart from this list, so the kind given above
            // is not derived from this name.
            yield return "AddDefaultValuesForCampaignDecisionTemplateTexts";
        }
    }
}
