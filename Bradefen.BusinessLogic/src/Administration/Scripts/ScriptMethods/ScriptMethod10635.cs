/*
 * Defines script method 10635 for version 2.0.1901.9. It overrides only GetViews, which yields the
 * single view name OfferItemVersions.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10635
    class ScriptMethod10635 : BaseScriptMethod
    {
        public override int ScriptNumber => 10635;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 9);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            // Most view names in these classes start with cvw_, but this one does not. The string
            // is returned exactly as written.
            yield return "OfferItemVersions";
        }
    }

}
