/*
 * Describes step 10745 of kind Script, tied to application version 2.0.1903.62 and
 * SQLScriptCollection4, whose GetScripts yields a single script name.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10745 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10745;
        }

        public override Version ApplicationVersion
        {
            // It shares build 1903 with step 10725 but has revision 62, so Version comparison
            // orders it after 2.0.1903.48.
            get => new Version(2, 0, 1903, 62);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.Script;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddAndRepairMissingSpecialArticles";
        }
    }
}
