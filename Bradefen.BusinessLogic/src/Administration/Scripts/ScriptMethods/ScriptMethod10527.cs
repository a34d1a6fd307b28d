/*
 * Declares script step 10527, tagged with version 2.0.1805.14, of kind TableManipulation in
 * SQLScriptCollection3, whose GetScripts iterator yields one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10527 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10527;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 14);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // This single name is the whole sequence, produced lazily whenever the result is
            // enumerated.
            yield return "AddNewMailColumns";
        }
    }
}
