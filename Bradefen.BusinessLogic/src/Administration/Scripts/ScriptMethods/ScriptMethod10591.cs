/*
 * Declares script step 10591, whose only listing is GetViews, with one view name in
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10591 :
    BaseScriptMethod
    {
        public override int ScriptNumber => 10591;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 26);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            // This returns an array rather than a yield iterator, so a new one-element sequence is
            // built on each call, and a caller can cast the result back to string[].
            return new string[] { "cvw_Tickets" };
        }
    }
}
