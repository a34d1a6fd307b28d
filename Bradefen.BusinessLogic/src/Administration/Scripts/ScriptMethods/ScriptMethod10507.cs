/*
 * Declares script step 10507, tagged with version 2.0.1805.4, a TableManipulation entry in
 * SQLScriptCollection3 whose GetScripts iterator yields one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10507 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10507;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 4);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The name is a fixed literal, yielded lazily once on each enumeration.
            yield return "AddExpectedSignatureToOnlinePdfDocuments";
        }
    }
}
