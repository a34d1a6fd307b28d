/*
 * Declares script step 10519 for version 2.0.1805.8 in SQLScriptCollection3, of kind
 * TableManipulation; it overrides GetViews and yields two view names.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10519 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10519;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 8);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            // These are the same two view names, in the same order, that ScriptMethod10516 yields.
            yield return "cvw_AccountSearch";
            yield return "cvw_AccountSearchAcc";
        }
    }
}
