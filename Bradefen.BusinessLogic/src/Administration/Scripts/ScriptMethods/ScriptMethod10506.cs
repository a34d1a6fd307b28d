/*
 * Declares script step 10506 for version 2.0.1805.4, of kind TableManipulation in
 * SQLScriptCollection3, with a GetScripts iterator that yields one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10506 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10506;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 4);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // This single yield is the whole sequence, so enumerating the result gives exactly one
            // element.
            yield return "MakeValueI3DNullableFromPasswordManagerLogs";
        }
    }
}
