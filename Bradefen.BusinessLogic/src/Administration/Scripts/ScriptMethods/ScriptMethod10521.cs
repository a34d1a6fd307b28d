/*
 * Declares script step 10521 for version 2.0.1805.8, of kind TableManipulation in
 * SQLScriptCollection3, with one script name from its GetScripts iterator.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10521 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10521;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 8);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The whole sequence is this single fixed name, which ends after one element.
            yield return "AddPortColumnsToHotlineCustomCategories";
        }
    }
}
