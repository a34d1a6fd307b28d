/*
 * Declares script step 10588, whose only listing is GetViews, with one view name in
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10588 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10588;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 25);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            // The iterator is rebuilt on each enumeration, so repeated calls always give the same
            // single name.
            yield return "cvw_MasterDataList";
        }
    }
}
