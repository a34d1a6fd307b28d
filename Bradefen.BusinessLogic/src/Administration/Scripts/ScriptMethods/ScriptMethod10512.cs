/*
 * Declares script step 10512, tagged with version 2.0.1805.6, a TableManipulation entry in
 * SQLScriptCollection3 whose GetScripts iterator yields one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10512 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10512;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 6);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The whole sequence is this one fixed name, produced lazily when the result is
            // enumerated.
            yield return "AddColumnsToAccountOrderProcessingContract";
        }
    }
}
