/*
 * Declares script step 10499, tagged with version 2.0.1805.4, of kind TableManipulation in
 * SQLScriptCollection3; GetScripts is an iterator that yields one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10499 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10499;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 4);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // Because this is an iterator, the body runs only when the result is enumerated, and
            // it runs again for each new enumeration.
            yield return "AddVPNAccessesEditableToPasswordManagerGuidelines";
        }
    }
}
