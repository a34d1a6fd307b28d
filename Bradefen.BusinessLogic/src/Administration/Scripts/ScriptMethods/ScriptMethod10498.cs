/*
 * Declares script step 10498 for version 2.0.1805.4, of kind TableManipulation in
 * SQLScriptCollection3, with one script name supplied by GetScripts.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10498 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10498;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 4);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // A new single-element array comes back on each call, and its one entry is a fixed
            // string.
            return new[]
            {
                "AddColumnFileName"
            };
        }
    }
}
