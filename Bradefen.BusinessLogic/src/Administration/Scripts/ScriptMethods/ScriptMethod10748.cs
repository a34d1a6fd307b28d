/*
 * Describes an upgrade step through constant overrides of BaseScriptMethod and a GetScripts
 * iterator yielding one script name. Its version 2.0.1907.5 is shared with step 10749.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10748 is of kind Script, for version 2.0.1907.5, and runs one script.
    /// </summary>
    internal class ScriptMethod10748 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10748;
        }

        public override Version ApplicationVersion
        {
            // Above 2.0.1907.4 of steps 10746 and 10747, as only the revision differs and 5
            // exceeds 4.
            get => new Version(2, 0, 1907, 5);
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
            yield return "UpdateAccountAddressPrintNameField";
        }
    }
}
