/*
 * Declares script step 10524, tagged with version 2.0.1805.14, a TableManipulation entry in
 * SQLScriptCollection3 that overrides GetViews to yield one view name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10524 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10524;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 14);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            // Only the first of the two views listed by ScriptMethod10516 and 10519 is yielded
            // here.
            yield return "cvw_AccountSearch";
        }
    }
}
