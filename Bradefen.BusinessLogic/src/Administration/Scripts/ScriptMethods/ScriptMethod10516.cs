/*
 * Declares script step 10516, tagged with version 2.0.1805.7, of kind TableManipulation in
 * SQLScriptCollection3; it overrides GetViews instead of GetScripts and yields two view names.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10516 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10516;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 7);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            // Both view names come out lazily in this order, and the same pair is yielded by
            // ScriptMethod10519.
            yield return "cvw_AccountSearch";
            yield return "cvw_AccountSearchAcc";
        }
    }
}
