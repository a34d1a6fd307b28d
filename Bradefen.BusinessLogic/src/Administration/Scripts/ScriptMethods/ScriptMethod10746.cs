/*
 * Describes an upgrade step by overriding BaseScriptMethod with constant metadata and a GetScripts
 * iterator that yields one script name. Its version matches step 10747, which uses the Script kind
 * instead.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10746 is a system data step for version 2.0.1907.4 and runs one script.
    /// </summary>
    internal class ScriptMethod10746 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10746;
        }

        public override Version ApplicationVersion
        {
            // Revision 4 of build 1907 places this above the 2.0.1907.2 of steps 10743 and 10744.
            get => new Version(2, 0, 1907, 4);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.SystemData;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddPreviewToContractReportGroup";
        }
    }
}
