/*
 * Describes an upgrade step by overriding BaseScriptMethod with fixed metadata and a GetScripts
 * iterator yielding one script name. It shares version 2.0.1907.1 with steps 10738 and 10742, so
 * among these three only the step number differs in that respect.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10741 changes table structure for version 2.0.1907.1 and runs one script.
    /// </summary>
    internal class ScriptMethod10741 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10741;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1907, 1);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.TableManipulation;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetScripts()
        {
            // Produced lazily, when the result is first enumerated.
            yield return "AddMonitoringTokenI3DToConnectionTickets";
        }
    }
}
